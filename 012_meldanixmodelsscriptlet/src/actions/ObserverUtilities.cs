using System;

namespace meldanix.models.scriptlet.actions
{
   class ObserverUtilities
   {
      public static string Namespace
      {
         get 
         {
            return "meldanix.diagnostics.callbacks."; 
         }
      }

      /// <summary>
      /// Backslashes, newlines and single quotes are escaped and returns dropped, so any input gives
      /// a valid JavaScript literal.
      /// </summary>
      public static string SingleQuotedString( string input )
      {
         // Backslashes must be doubled first, or the backslashes added for newlines below would be
         // doubled too.
         string quoted = input.Replace( "\\", "\\\\" );  // Double up on backslashes for javascript
         quoted = quoted.Replace( "\n", "\\n" );  // Encode a new line
         // Returns are dropped rather than encoded, so "a\r\nb" becomes 'a\nb'.
         quoted = quoted.Replace( "\r", "" );  // Remove returns
         quoted = quoted.Replace( "'", "\\'" );  // Escape the quote that ends the literal

         return "'" + quoted + "'";
      }
   }
}
