using System;
using System.Collections.Generic;
using System.Drawing;

namespace meldanix.models.scriptlet
{
    /// <summary>
    /// Simplifies code that configures the right sized window for the browser display. 
    /// This is important because your scriptlet wants to be borderless but the embedding
    /// form requires a non-zero width and height. This provides you with a pre-chosen height
    /// so that you need not depend upon magic numbers in your code.
    /// </summary>
    public struct DisplayStyle
    {
        private string name_;
        private Nullable<int> width_;
        private Nullable<int> height_;
        private Size controlAdjustment_;
        private Size browserAdjustment_;
        private string alternateStyleName_;

        /// <summary>
        /// Must stay above the style fields. Static initializers run in textual order and each
        /// constructor adds to this dictionary, so moving it down leaves it null at the first Add.
        /// </summary>
        static private Dictionary<string, DisplayStyle> allSizes_ = new Dictionary<string, DisplayStyle>();
        public static DisplayStyle Invisible    = new DisplayStyle("Invisible",         null, 
            100, 100, 0, 0, 0, 0);
        public static DisplayStyle Offer        = new DisplayStyle("Offer",             null,
            421, 40, 0, 0, 0, 0);
        public static DisplayStyle Message      = new DisplayStyle("Message",           null,
            421, 40, 0, 0, 0, 0);
        public static DisplayStyle ExpandedOffer = new DisplayStyle("ExpandedOffer",    null,
            421, 120, 0, 0, 0, 0);
        /// <summary>
        /// The two action item styles name each other as alternates. The names are resolved only
        /// when AlternateStyle is read, so the forward reference works.
        /// </summary>
        public static DisplayStyle SmallActionItem = new DisplayStyle("SmallActionItem", "ExpandedActionItem",
            null, null, 0, 5, -3, 5);
        public static DisplayStyle ExpandedActionItem = new DisplayStyle("ExpandedActionItem", "SmallActionItem",
            null, null, 0, 5, -3, 5);
        public static DisplayStyle NewsDisplay  = new DisplayStyle("NewsDisplay",       null,
            new Nullable<int>(721), new Nullable<int>(195), 0, 0, 0, 0);
        public static DisplayStyle Solution     = new DisplayStyle("Solution",          null,
            null, 500, 0, 0, 0, 0);
        public static DisplayStyle Information  = new DisplayStyle("Information",       null,
            null, 500, 0, 0, 0, 0);

        /// <summary>
        /// Lookup finds a DisplayStyle that matches the desired name. Search ignores case, spaces and hyphens
        /// for resisting the chances for user error when configuring a scriptlet.
        /// </summary>
        /// <param name="name">The name of the desired object</param>
        /// <returns>The DisplayStyle that matches name. An exception is thrown if the desired DisplayStyle is missing.</returns>
        public static DisplayStyle Lookup(string name)
        {
            // Only case, spaces and hyphens are ignored: "Expanded-Offer" and "expanded offer"
            // both find "expandedoffer". Registered keys are only lowercased, so a new style name
            // must contain no spaces or hyphens to be found.
            string normalizedName = name.ToLower().Replace(" ", "").Replace("-", "");
            if (allSizes_.ContainsKey(normalizedName))
                return allSizes_[normalizedName];

            throw new System.Collections.Generic.KeyNotFoundException("DisplayStyle." + name + " was not found.");
        }

        private DisplayStyle(string name, string alternateStyleName,Nullable<int> width, Nullable<int> height
            , int controlWidthAdjustment, int controlHeightAdjustment,int browserWidthAdjustment, int browserHeightAdjustment)
        {
            name_ = name;
            alternateStyleName_ = alternateStyleName;
            width_ = width;
            height_ = height;
            controlAdjustment_ = new Size(controlWidthAdjustment, controlHeightAdjustment);
            browserAdjustment_ = new Size(browserWidthAdjustment, browserHeightAdjustment);
            // Must stay last, because the struct is copied into the dictionary here and fields
            // assigned afterwards would be missing from the stored copy. A duplicate name throws
            // ArgumentException during type initialization.
            allSizes_.Add(name.ToLower(), this);
        }


        /**
         * Accessors
         */
        public string Name
        {
            get { return name_; }
        }

        public Nullable<int> Width
        {
            get { return width_; }
        }

        public Nullable<int> Height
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

        public DisplayStyle AlternateStyle
        {
            // A style without an alternate falls back to Invisible.
            get { return Lookup(alternateStyleName_ == null ? "Invisible" : alternateStyleName_); }
        }

        /**
         * Comparison operators
         */
        public static bool operator !=(DisplayStyle lhs, DisplayStyle rhs)
        {
            return !(lhs == rhs);
        }

        public static bool operator ==(DisplayStyle lhs, DisplayStyle rhs)
        {
            // Styles compare equal by Name alone.
            return lhs.Name == rhs.Name;
        }

        public override bool Equals(object o)
        {
            // The argument must be a DisplayStyle, or the cast throws.
            return (DisplayStyle)o == this;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
