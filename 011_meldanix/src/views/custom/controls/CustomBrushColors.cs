/*
 * Data holders for the CUSTOM_BRUSH fill: a rotation angle and an ordered list of colour stops.
 */
using System;
using System.Drawing;

namespace meldanix.views.custom.controls
{
	
	public class CustomBrushValues
	{
		public int AngleRotation;
		public CustomBrushColors[] list;

		public CustomBrushValues()
		{
		
		}
	}

	public class CustomBrushColors
	{
		public CustomBrushColors()
		{
		}


		public Color c = new Color();

		public int pixels;
		public bool bDontCalculatePercent;
		public float calculatePercentFromPixel;
         

        /// <summary>
        /// Example: pixels 25, height 100, angle 270 gives 0.25 × sin(90°) = 0.25.
        /// </summary>
        internal float CalculatePercent( Rectangle rect, int rotationAngle )
        {
            float iHeightPercent = ((float)pixels / (float)rect.Height);
            double imaginaryDegree = rotationAngle % 360 - 180;

            return (float)((iHeightPercent * Math.Sin( imaginaryDegree * Math.PI / 180.0 )));
        }
    }
}
