/*
 * Defines a fixed set of named display styles, each with an optional width and height plus control
 * and browser size adjustments, and a registry that finds them by name. Each static style field's
 * initializer runs the private constructor, which registers the new value in allSizes_ under its
 * lower-cased name. Lookup normalizes a caller's name the same way and also strips spaces and
 * hyphens. Styles compare equal by name only, and AlternateStyle links a style to a partner
 * through the same registry.
 */
using System.Drawing;
using System.Collections.Generic;

namespace meldanix.models.scriptlet
{
    public struct DisplayStyle
    {
        #region static methods
        /// <summary>
        /// Example: "Expanded-Offer" becomes "expandedoffer", matching the key the ExpandedOffer
        /// field registered; "Bogus" throws KeyNotFoundException. A null name throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public static DisplayStyle Lookup(string name)
        {
            string lowerCaseName = name.ToLower().Replace(" ", "").Replace("-", "");
            if (allSizes_.ContainsKey(lowerCaseName))
                return allSizes_[lowerCaseName];

            throw new KeyNotFoundException("DisplayStyle." + name + " was not found.");
        }
        #endregion

        #region Constructors for our definition file
        private DisplayStyle(string name, string alternateStyleName,
            int? width, int? height,
            int controlWidthAdjustment, int controlHeightAdjustment,
            int browserWidthAdjustment, int browserHeightAdjustment)
        {
            name_ = name;
            alternateStyleName_ = alternateStyleName;
            width_ = width;
            height_ = height;
            controlAdjustment_ = new Size(controlWidthAdjustment, controlHeightAdjustment);
            browserAdjustment_ = new Size(browserWidthAdjustment, browserHeightAdjustment);

            // A copy of the fully assigned struct is stored, so this call must follow all field
            // assignments. A second style with the same lower-cased name makes Dictionary.Add
            // throw, which fails the type's static initialization.
            allSizes_.Add(name.ToLower(), this);
        }
        #endregion

        #region trivial properties
        public string Name
        {
            get { return name_; }
        }

        public int? Width
        {
            get { return width_; }
        }

        public int? Height
        {
            get { return height_; }
        }

        public Size ControlAdjustment
        {
            get { return controlAdjustment_; }
        }

        public Size BrowserAdjustment
        {
            get { return browserAdjustment_; }
        }

        /// <summary>
        /// A null partner name falls back to "Invisible". SmallActionItem and ExpandedActionItem
        /// name each other, so reading AlternateStyle twice from either returns to the start; every
        /// other style yields Invisible.
        /// </summary>
        public DisplayStyle AlternateStyle
        {
            get { return Lookup(alternateStyleName_ ?? "Invisible"); }
        }
        #endregion

        #region equality
        public static bool operator !=(DisplayStyle lhs, DisplayStyle rhs)
        {
            return (!(lhs == rhs));
        }

        public static bool operator ==(DisplayStyle lhs, DisplayStyle rhs)
        {
            // Only Name is compared; sizes and adjustments play no part.
            return (lhs.Name == rhs.Name);
        }

        public override bool Equals(object o)
        {
            return ((DisplayStyle)o == this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion equality

        #region members
        /// <summary>
        /// Static field initializers run in textual order, and each style's constructor adds to
        /// this dictionary, so it has to stay declared above the style fields; moved below them, it
        /// would still be null during those constructor calls.
        /// </summary>
        private static Dictionary<string, DisplayStyle> allSizes_ = new Dictionary<string, DisplayStyle>();

        // 
        // The constructor add these to the allSizes_ hash in the order listed.
        // The name is stored lower-cased to prevent case issues later.
        // #      Name                  [alternate style name] width height  controlAdj browserAdj  
        //        name                  = alternateStyle   width  height  cWidthAdj     cHeightAdj   ...
        // 0      Invisible             null               100    100     0 0           0 0      
        // 1      Offer                 null               421    40      0 0           0 0     
        // 2      Message               null               421    40      0 0           0 0     
        // 3      ExpandedOffer         null               421    120     0 0           0 0     
        // 4      SmallActionItem       ExpandedActionItem null   null    0 5           -3 5    
        // 5      ExpandedActionItem    SmallActionItem    null   null    0 5           -3 5    
        // 6      NewsDisplay           null               721    195     0 0           0 0     
        // 7      Solution              null               null   500     0 0           0 0     
        // 8      Information           null               null   500     0 0           0 0     
        // 
        public static DisplayStyle Invisible = new DisplayStyle("Invisible", null, 100, 100, 0, 0, 0, 0);
        public static DisplayStyle Offer = new DisplayStyle("Offer", null, 421, 40, 0, 0, 0, 0);
        public static DisplayStyle Message = new DisplayStyle("Message", null, 421, 40, 0, 0, 0, 0);
        public static DisplayStyle ExpandedOffer = new DisplayStyle("ExpandedOffer", null, 421, 120, 0, 0, 0, 0);
        /// <summary>
        /// A null width or height stays null, not zero, in the nullable Width and Height
        /// properties.
        /// </summary>
        public static DisplayStyle SmallActionItem = new DisplayStyle("SmallActionItem", "ExpandedActionItem", null, null, 0, 5, -3, 5);
        public static DisplayStyle ExpandedActionItem = new DisplayStyle("ExpandedActionItem", "SmallActionItem", null, null, 0, 5, -3, 5);
        public static DisplayStyle NewsDisplay = new DisplayStyle("NewsDisplay", null, 721, 195, 0, 0, 0, 0);
        public static DisplayStyle Solution = new DisplayStyle("Solution", null, null, 500, 0, 0, 0, 0);
        public static DisplayStyle Information = new DisplayStyle("Information", null, null, 500, 0, 0, 0, 0);

        // These are set by the declaration and constructor.
        private string name_;
        private int? width_; 
        private int? height_;
        private Size controlAdjustment_;
        private Size browserAdjustment_;
        private string alternateStyleName_;
        #endregion members
    }
}
