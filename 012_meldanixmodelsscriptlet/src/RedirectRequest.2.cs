/*
 * Holds one redirect read from an XML element: a destination, flagged as a troubleshooter when
 * written as troubleshooter:name, and a list of check conditions from the require_pass and
 * require_fail attributes. Required failures are stored with a leading ! that ShouldExecute strips
 * off again. ShouldExecute asks the supplied delegate for each check's status and allows the
 * redirect only when every status matches.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet
{
   class RedirectRequest
   {
      public delegate CheckResultStatus CheckResultDelegate(string checkName);

      public RedirectRequest( XmlNode node )
      {
         ReadDestination( node );
         if ( node.Attributes[ "require_pass" ] != null )
         {
            AddRequirements( true, node.Attributes[ "require_pass" ].Value );
         }
         if ( node.Attributes[ "require_fail" ] != null )
         {
            AddRequirements( false, node.Attributes[ "require_fail" ].Value );
         }
      }

      private void ReadDestination( XmlNode node )
      {
         if ( node.Attributes[ "destination" ] == null )
         {
            throw new ApplicationException( "Redirect request did not specify the destination." );
         }

         String destinationText = node.Attributes[ "destination" ].Value;
         Match match = troubleshooterRegex_.Match( destinationText );
         // Regex.Match never returns null. Group 0 succeeds only for the exact lowercase prefix,
         // so troubleshooter:net gives destination net, while Troubleshooter:net stays a plain
         // destination.
         if ( match != null && match.Groups[ 0 ].Success )
         {
            destination_ = match.Groups[ 1 ].Value;
            destinationIsTroubleshooter_ = true;
         }
         else
         {
            destination_ = destinationText;
            destinationIsTroubleshooter_ = false;
         }
      }

      public bool DestinationIsTroubleshooter
      {
         get { return destinationIsTroubleshooter_; }
      }

      public bool ShouldExecute( CheckResultDelegate func )
      {
         // When neither attribute is present the list is empty, and the redirect always applies.
         foreach ( string result in results_ )
         {
            CheckResultStatus expectedStatus = CheckResultStatus.Pass;
            string checkResult = result;
            if ( checkResult.StartsWith( "!" ) )
            {
               checkResult = result.Substring( 1 );
               expectedStatus = CheckResultStatus.Fail;
            }

            CheckResultStatus actualStatus = func( checkResult );
            if ( actualStatus != expectedStatus )
            {
               return false;
            }
         }
         return true;
      }

      public string Destination
      {
         get { return destination_; }
      }

      private void AddRequirements( bool wasSuccess, string valueString )
      {
         // All three separators mean the same thing: both a|b and a&b require both checks. An
         // empty segment, as in a,,b, becomes an empty check name.
         String[] values = valueString.Split( new char[] { '|', ',', '&' } );
         foreach ( string value in values )
         {
            string requirement = wasSuccess ? "" : "!";
            requirement += value;
            results_.Add( requirement );
         }
      }

      private static Regex troubleshooterRegex_ = new Regex( @"^troubleshooter\:(.*)$" );
      private bool destinationIsTroubleshooter_;
      private string destination_;
      private List<string> results_ = new List<string>();
   }
}
