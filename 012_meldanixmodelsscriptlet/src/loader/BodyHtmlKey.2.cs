/*
 * A key pairing a display style with an optional action-item status, ordered first by style name
 * and then by status.
 */
using System;

namespace meldanix.models.scriptlet.loader
{
   struct BodyHtmlKey
   {
      /// <summary>
      /// Chains to the style-only constructor, which sets the status to null, then fills the status
      /// in.
      /// </summary>
      internal BodyHtmlKey( DisplayStyle style, meldanix.helpers.externalinterfaces.ActionItemStatusCode status ) : this( style )
      {
         this.status_ = status;
      }

      internal BodyHtmlKey( DisplayStyle style)
      {
         this.style_ = style;
         this.status_ = null;
      }

      internal DisplayStyle style_;
      internal meldanix.helpers.externalinterfaces.ActionItemStatusCode? status_;

      public static bool operator < ( BodyHtmlKey lhs, BodyHtmlKey rhs )
      {
         if ( lhs.style_.Name != rhs.style_.Name )
         {
            return lhs.style_.Name.CompareTo( rhs.style_.Name ) < 0;
         }
         else
         {
            meldanix.helpers.externalinterfaces.ActionItemStatusCode? leftStatus = lhs.status_;
            meldanix.helpers.externalinterfaces.ActionItemStatusCode? rightStatus = rhs.status_;

            // When the style names match, keys are ordered by status only if both have one. A key
            // with a null status is neither less nor greater than another key of the same style.
            return leftStatus < rightStatus && leftStatus != null && rightStatus != null;
         }
      }

      public static bool operator > ( BodyHtmlKey lhs, BodyHtmlKey rhs )
      {
         return rhs < lhs;
      }
   }
}
