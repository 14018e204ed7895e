using System.Drawing;

namespace System.Drawing.PieChart
{
    ///<summary>Contains static utility methods for colors.</summary>
    public partial struct ColorUtil
    {
        /// <summary>
        /// Two fixed brightness factors offered to callers; as readonly statics they cannot be
        /// reassigned once the type is initialised.
        /// </summary>
        public static readonly float BrightnessEnhancementFactor1 = 0.3f;
        public static readonly float BrightnessEnhancementFactor2 = 0.5f;

        ///<summary>Creates a color with corrected lightness.</summary>
        ///<param name="color">The color to correct.</param>
        ///<param name="correctionFactor">The brightness correction factor.</param>
        ///<returns>
        /// The corrected color.
        ///</returns>
        public static Color CreateColorWithCorrectedLightness(Color color, float correctionFactor)
        {
            return CorrectLightness(color, correctionFactor);
        }
    }
}
