/*
 * A key that pairs a display style with an optional action item status. Its ordering operators
 * compare style names first and statuses second.
 */
using System;

using meldanix.models.scriptlet.external;
using LocalizationStorage = meldanix.models.scriptlet.external.LocalizationStorage;
using meldanix.models.scriptlet.actions;
using meldanix.models.scriptlet.views;

using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.loader
{
    ////////////////////////////////////////////////////////////////////////////
    internal struct BodyHtmlKey
    {
        internal DisplayStyle style_;
        internal ActionItemStatusCode? status_;

        internal BodyHtmlKey(DisplayStyle style, ActionItemStatusCode status) : this(style)
        {
            status_ = status;
        }

        internal BodyHtmlKey(DisplayStyle style)
        {
            style_ = style;
            status_ = null;
        }

        public static bool operator <(BodyHtmlKey lhs, BodyHtmlKey rhs)
        {
            // Names are compared with string.CompareTo, which is culture-sensitive.
            if (lhs.style_.Name != rhs.style_.Name)
                return lhs.style_.Name.CompareTo(rhs.style_.Name) < 0;
            ActionItemStatusCode? leftStatus = lhs.status_,
                                rightStatus = rhs.status_;
            // A key without a status is neither less nor greater than a key with the same style
            // name. So (Solution, null) and (Solution, some status) compare as unordered, as do
            // two null-status keys.
            return leftStatus < rightStatus && leftStatus != null && rightStatus != null;
        }
        public static bool operator >(BodyHtmlKey lhs, BodyHtmlKey rhs)
        {
            return rhs < lhs;
        }
    }
}
