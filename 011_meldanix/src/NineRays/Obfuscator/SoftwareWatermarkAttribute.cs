/*
 * Defines an internal attribute carrying one string, set once by its constructor.
 */
using System;

namespace NineRays.Obfuscator
{
	/// <summary>
	/// SoftwareWatermark Attribute
	/// </summary>
	internal class SoftwareWatermarkAttribute:Attribute
	{
		internal SoftwareWatermarkAttribute(string wm)
		{
			Watermark=wm;
		}
		internal readonly string Watermark;
	}
}
