/*
 * Renames, in place, the later entries of a list of test-name holders whose name repeats an
 * earlier one, appending a localized suffix that carries a running number.
 */
using System.Collections.Generic;
using meldanix.models.properties;

namespace meldanix.models.test
{
	class  TestUtility
    {
        /// <summary>
        /// test names should be unique in a set of tests
        /// append a "2" at end if duplicate name found
        /// </summary>
        /// <param name="testNameHolders"></param>
        public static void FixTestNamesWhenDuplicates( List<ITestNameHolder> testNameHolders )
        {
            for (int i = 0; i < testNameHolders.Count; i++)
            {
                ITestNameHolder test1 = testNameHolders[i];
                // The number restarts at 2 for each outer entry; for names A, A, A, index 1
                // becomes A plus the suffix built with %more = 2, and index 2 gets it with %more =
                // 3.
                int count = 2;
                for (int j = i + 1; j < testNameHolders.Count; j++)
                {
                    ITestNameHolder test2 = (ITestNameHolder) testNameHolders[j];
                    if (test2.TestName == test1.TestName)
                    {
                        Dictionary<string, string> suffix = new Dictionary<string, string>();
                        suffix["%more"] = count.ToString();
                        test2.TestName = test1.TestName + " " + Localization.GetString("Test_Title_2", suffix);
                        count++;
                    }
                }
            }
        }
    }
}
