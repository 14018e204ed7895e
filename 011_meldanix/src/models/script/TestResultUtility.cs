/*
 * Turns a TestResult into the colour or the 16, 24, 32, 48 or 64 size icon configured for it in
 * AppSetting, and turns a UIEventType into a localized label and a colour. Each TestResult method
 * checks the argument against PASS(), FAIL(), CANNOTRUN(), USERABORTED() and TESTINGINPROGRESS()
 * in a chain of == tests and falls back to the NA setting when none matches. The methods are
 * static and keep no state of their own. A new result kind needs a branch in the colour method and
 * in each of the five image methods, or it will show as NA.
 */
using System;
using System.Drawing;
using System.Text;

using asapi;

using meldanix.models.properties;
using meldanix.models.script.scriptresult;

namespace meldanix.models.script
{
	/// <summary>
	/// To be used by libraries that need tesult related values 
	/// which in turn use asapi 
	/// </summary>
	class TestResultUtility
	{
		/// <summary>
		/// Returns the colour AppSetting holds for the result; the first branch that compares equal
		/// wins and returns at once, and a value equal to none of the five named results gets the
		/// NA colour.
		/// </summary>
		public static Color GetColorFromTestResult(TestResult testResult)
		{
			// Each test calls the TestResult factory again and relies on TestResult's == to decide
			// whether the argument counts as that result.
			if (testResult == TestResult.PASS())
			{
				return AppSetting.COLORS_TESTRESULT_PASS.ColorValue;
			}
			else if (testResult == TestResult.FAIL())
			{
				return AppSetting.COLORS_TESTRESULT_FAIL.ColorValue;
			}
			else if (testResult == TestResult.CANNOTRUN())
			{
				return AppSetting.COLORS_TESTRESULT_CANNOTRUN.ColorValue;
			}
			else if (testResult == TestResult.USERABORTED())
			{
				return AppSetting.COLORS_TESTRESULT_USERABORTED.ColorValue;
			}
			else if (testResult == TestResult.TESTINGINPROGRESS())
			{
				return AppSetting.COLORS_TESTRESULT_TESTINGINPROGRESS.ColorValue;
			}
			else
			{
				// NA is the catch-all, so any result not named above gets a colour here rather
				// than an exception.
				return AppSetting.COLORS_TESTRESULT_NA.ColorValue;
			}
		}

		/// <summary>
		/// Same mapping as the colour method, but it picks the 16 size image; TESTINGINPROGRESS is
		/// tested before CANNOTRUN here, which only matters if two of the named results compare
		/// equal.
		/// </summary>
		public static Image GetImage16FromTestResult(TestResult testResult)
		{
			if (testResult == TestResult.PASS())
			{
				return AppSetting.IMAGES_TESTRESULT_PASS.Image16Value;
			}
			else if (testResult == TestResult.FAIL())
			{
				return AppSetting.IMAGES_TESTRESULT_FAIL.Image16Value;
			}
			else if (testResult == TestResult.TESTINGINPROGRESS())
			{
				return AppSetting.IMAGES_TESTRESULT_TESTINGINPROGRESS.Image16Value;
			}
			else if (testResult == TestResult.CANNOTRUN())
			{
				return AppSetting.IMAGES_TESTRESULT_CANNOTRUN.Image16Value;
			}
			else if (testResult == TestResult.USERABORTED())
			{
				return AppSetting.IMAGES_TESTRESULT_USERABORTED.Image16Value;
			}
			else
			{
				return AppSetting.IMAGES_TESTRESULT_NA.Image16Value;
			}
		}

		/// <summary>
		/// Identical to GetImage16FromTestResult apart from reading Image24Value; keep the branches
		/// of all five image methods in step when changing one.
		/// </summary>
		public static Image GetImage24FromTestResult(TestResult testResult)
		{
			if (testResult == TestResult.PASS())
			{
				return AppSetting.IMAGES_TESTRESULT_PASS.Image24Value;
			}
			else if (testResult == TestResult.FAIL())
			{
				return AppSetting.IMAGES_TESTRESULT_FAIL.Image24Value;
			}
			else if (testResult == TestResult.TESTINGINPROGRESS())
			{
				return AppSetting.IMAGES_TESTRESULT_TESTINGINPROGRESS.Image24Value;
			}
			else if (testResult == TestResult.CANNOTRUN())
			{
				return AppSetting.IMAGES_TESTRESULT_CANNOTRUN.Image24Value;
			}
			else if (testResult == TestResult.USERABORTED())
			{
				return AppSetting.IMAGES_TESTRESULT_USERABORTED.Image24Value;
			}
			else
			{
				return AppSetting.IMAGES_TESTRESULT_NA.Image24Value;
			}
		}

		/// <summary>
		/// Reads Image32Value from the same AppSetting entries, with NA again the fallback for
		/// unmatched results.
		/// </summary>
		public static Image GetImage32FromTestResult(TestResult testResult)
		{
			if (testResult == TestResult.PASS())
			{
				return AppSetting.IMAGES_TESTRESULT_PASS.Image32Value;
			}
			else if (testResult == TestResult.FAIL())
			{
				return AppSetting.IMAGES_TESTRESULT_FAIL.Image32Value;
			}
			else if (testResult == TestResult.TESTINGINPROGRESS())
			{
				return AppSetting.IMAGES_TESTRESULT_TESTINGINPROGRESS.Image32Value;
			}
			else if (testResult == TestResult.CANNOTRUN())
			{
				return AppSetting.IMAGES_TESTRESULT_CANNOTRUN.Image32Value;
			}
			else if (testResult == TestResult.USERABORTED())
			{
				return AppSetting.IMAGES_TESTRESULT_USERABORTED.Image32Value;
			}
			else
			{
				return AppSetting.IMAGES_TESTRESULT_NA.Image32Value;
			}
		}

		/// <summary>
		/// Reads Image48Value; the entry chosen for a given result is the same one the 16, 24 and
		/// 32 methods choose.
		/// </summary>
		public static Image GetImage48FromTestResult(TestResult testResult)
		{
			if (testResult == TestResult.PASS())
			{
				return AppSetting.IMAGES_TESTRESULT_PASS.Image48Value;
			}
			else if (testResult == TestResult.FAIL())
			{
				return AppSetting.IMAGES_TESTRESULT_FAIL.Image48Value;
			}
			else if (testResult == TestResult.TESTINGINPROGRESS())
			{
				return AppSetting.IMAGES_TESTRESULT_TESTINGINPROGRESS.Image48Value;
			}
			else if (testResult == TestResult.CANNOTRUN())
			{
				return AppSetting.IMAGES_TESTRESULT_CANNOTRUN.Image48Value;
			}
			else if (testResult == TestResult.USERABORTED())
			{
				return AppSetting.IMAGES_TESTRESULT_USERABORTED.Image48Value;
			}
			else
			{
				return AppSetting.IMAGES_TESTRESULT_NA.Image48Value;
			}
		}

		/// <summary>
		/// Reads Image64Value, the largest of the five sizes offered here; unmatched results get
		/// the NA image as in the other sizes.
		/// </summary>
		public static Image GetImage64FromTestResult(TestResult testResult)
		{
			if (testResult == TestResult.PASS())
			{
				return AppSetting.IMAGES_TESTRESULT_PASS.Image64Value;
			}
			else if (testResult == TestResult.FAIL())
			{
				return AppSetting.IMAGES_TESTRESULT_FAIL.Image64Value;
			}
			else if (testResult == TestResult.TESTINGINPROGRESS())
			{
				return AppSetting.IMAGES_TESTRESULT_TESTINGINPROGRESS.Image64Value;
			}
			else if (testResult == TestResult.CANNOTRUN())
			{
				return AppSetting.IMAGES_TESTRESULT_CANNOTRUN.Image64Value;
			}
			else if (testResult == TestResult.USERABORTED())
			{
				return AppSetting.IMAGES_TESTRESULT_USERABORTED.Image64Value;
			}
			else
			{
				return AppSetting.IMAGES_TESTRESULT_NA.Image64Value;
			}
		}

		/// <summary>
		/// The resource key is "UIEventType_" plus the member name, e.g. ERROR looks up
		/// "UIEventType_ERROR", so renaming an enum member needs a matching resource. A value with
		/// no named member gets null from Enum.GetName, which leaves only the prefix as the key.
		/// </summary>
		public static string GetStringFromUIEventType(UIEventType UIEventType)
		{
			return Localization.GetString("UIEventType_" + Enum.GetName(typeof(UIEventType), UIEventType));
		}

		/// <summary>
		/// Event colours reuse the test result palette, so a failed event matches a failed test.
		/// Only ERROR and PROGRESS are mapped; every other event type gets the not-applicable
		/// colour.
		/// </summary>
		public static Color GetColorFromUIEventType(UIEventType UIEventType)
		{
			switch (UIEventType)
			{
				case UIEventType.ERROR:
					return AppSetting.COLORS_TESTRESULT_FAIL.ColorValue;
				case UIEventType.PROGRESS:
					return AppSetting.COLORS_TESTRESULT_TESTINGINPROGRESS.ColorValue;
				default:
					return AppSetting.COLORS_TESTRESULT_NA.ColorValue;
			}
		}
	}
}
