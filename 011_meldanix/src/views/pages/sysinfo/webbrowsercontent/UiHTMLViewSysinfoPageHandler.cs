/*
 * Builds one HTML system-information page by taking callbacks for sections, devices and properties
 * and appending markup to a single StringBuilder. The constructor can write the opening HTML, BODY
 * and font tags. IterationCompleted closes the body when the constructor opened it, then raises
 * OnIterationDone, after which the HTML property holds the finished markup. HandleSection opens a
 * bordered property table, HandleProperty adds rows with alternating colors, and EndSection closes
 * the table.
 */
using System;
using System.IO;
using System.Text;

using meldanix.controllers;
using meldanix.models.sysinfo.page;
using meldanix.models.properties;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.sysinfo.webbrowsercontent
{
	/// <summary>
	/// Summary description for UiHTMLViewSysinfoPageHandler.
	/// </summary>
	public class UiHTMLViewSysinfoPageHandler : ISysinfoPageHandler
	{
		/// <summary>
		/// Holds all markup written so far, so reading HTML before IterationCompleted gives
		/// unfinished markup.
		/// </summary>
		StringBuilder content;

		/// <summary>
		/// Controls whether image cells and the PNG script are written.
		/// </summary>
		bool useImages = false;
		/// <summary>
		/// Controls whether the HTML/BODY opening and the closing body tag are written.
		/// </summary>
		bool includeHtmlBodyTags = false;
		/// <summary>
		/// Raised by HandleDevice and lowered by EndDevice, so it follows the current device
		/// nesting depth.
		/// </summary>
		int subDeviceLevel = 0;

		/// <summary>
		/// The two row colors HandleProperty switches between.
		/// </summary>
		string[] propertyBackColors;
		/// <summary>
		/// Index of the next row color, kept in the range 0 to 1 by the modulo in HandleProperty.
		/// </summary>
		int propertyBackColorsIdx = 0;
	    

		public string HTML
		{
			get { return content.ToString(); }
		}

		public delegate void IterationDoneHandler(object source, EventArgs args);
		public event IterationDoneHandler OnIterationDone;
		
		public UiHTMLViewSysinfoPageHandler(bool useImages, bool includeHtmlBodyTags)
		{
			content = new StringBuilder();
			this.useImages = useImages;
			this.includeHtmlBodyTags = includeHtmlBodyTags;

			// Colors are read from the settings once, so changing a setting later does not change
			// this handler's rows.
			propertyBackColors = new string [2];
			propertyBackColors[0] = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_ROW_BACKCOLOR.ColorValue) ;
			propertyBackColors[1] = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_ROW_BACKCOLOR_ALT.ColorValue) ;

			if ( includeHtmlBodyTags )
			{
				content.Append( "<HTML>" );

				string TextHTMLColor = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_FORECOLOR_TEXT.ColorValue) ;
				string BackHTMLColor = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_BACKCOLOR.ColorValue) ;

				string fonttag	= String.Format( "<Font size=\"3\" face=\"Verdana\" color=\"{0}\">", TextHTMLColor, BackHTMLColor ) ;

				content.Append( "<BODY " ) ;
				content.Append( "vlink=\"white\" link=\"white\" "  );

				if ( useImages )
				{
					content.Append( GetJavascriptPngCorrection() );
				}

				// Closes the BODY opening tag, then opens a Verdana size-3 font in the text color
				// for everything that follows.
				content.Append( ">\n" ) ;
				content.Append( fonttag );
			}
		}

		/// <summary>
		/// Shorthand that always writes the HTML/BODY wrapper.
		/// </summary>
		public UiHTMLViewSysinfoPageHandler(bool useImages)
			: this(useImages, true)
		{
		}


        /// <summary>
        /// Returns a script that runs on page load and hides IMG elements of class DD_PNG when the
        /// browser reports Internet Explorer on a non-Win32 platform.
        /// </summary>
        private string GetJavascriptPngCorrection()
        {
            return 
@"
<SCRIPT LANGUAGE=""JavaScript1.2""> 
<!-- //
window.onload = function()
{       
	// This function will hide all the DD_PNG elements if you are not running IE-Win32.  
	// This was to get around the incorrect rendering of Mac IE.

	// alert(""test"") ; 
   
    if ((navigator.appName == ""Microsoft Internet Explorer"") && (navigator.platform != ""Win32""))  
    { 
        var imgArray = document.getElementsByTagName( 'IMG' );  
        for ( var i = 0 ; i < imgArray.length ; i = i + 1 ) 
        { 
            if ( imgArray[ i ].className == 'DD_PNG' ) 
            { 
                imgArray[i].style.display = 'none';
            } 
        } 
    } 
  }
// -->  
</SCRIPT>" ;
        }

		/// <summary>
		/// Closes the body only if the constructor opened it, then calls subscribers synchronously
		/// with this handler as source.
		/// </summary>
		public void IterationCompleted()
		{
            if (includeHtmlBodyTags)
            {
                content.Append("</Body>");
            }

			if (OnIterationDone != null)
			{
				OnIterationDone(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Writes a header table with an optional icon and the title in white size-4 text, then
		/// opens a full-width bordered table and a row in the body color.
		/// </summary>
		public void HandleSection(string title, string imageName)
		{
			string HTMLBackColorForStack = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_CATEGORY_HEAD_BACKCOLOR.ColorValue)  ;

			content.Append( String.Format( "<TABLE cellspacing=0 cellpadding=0 border=0 bgcolor={0}><Tr>", HTMLBackColorForStack)) ;

			if ( useImages )
			{
				// Builds the image path from the working directory at call time, with backslashes
				// turned to slashes. For example, C:\App gives C:/App/images/ plus imageName.
				content.Append( String.Concat( new string[] { "<td align=\"center\" width=\"120\"><img align=\"top\" src=\"", Directory.GetCurrentDirectory().Replace(@"\", @"/"), "/images/", imageName, "\" border=0></td>\n" } ) ) ;
			}

			content.Append( String.Concat( "<td align=\"left\" ><font size=\"4\" color=\"#FFFFFF\" face=\"Verdana\">", title, "</font></td>\n</Tr>\n</Table>\n<table cellborder=1 cellspacing=0 cellpadding=0 border=1 width=\"100%\">" ) ) ;

			content.Append( String.Format( "<tr bgcolor=\"{0}\">\n", ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_CATEGORY_BODY_BACKCOLOR.ColorValue) ) ) ;

			// Restarts the color alternation so each section's first property row uses the first
			// color.
			propertyBackColorsIdx = 0;
		}

		public void EndSection()
		{
			content.Append( "</table>\n" );
			content.Append( "<P></P>\n" );
		}

		/// <summary>
		/// Writes a paragraph, a banner row with an optional 637x40 image, a title row and a new
		/// table.
		/// </summary>
		public void HandleDevice(string title)
		{
			subDeviceLevel++;
			if ( subDeviceLevel > 0 )
			{
				content.Append( "<P>\n" );
			}

			content.Append( "<table cellspacing=0 cellpadding=0 border=0><tr>" ) ;

			if ( useImages )
			{
				content.Append( String.Concat( "<td><img align=\"middle\" src=\"", Directory.GetCurrentDirectory().Replace(@"\", @"/"), "/images/sysinfoheader.gif\" width=\"637\" height=\"40\" border=0></td>" ) ) ;
			}

			content.Append( String.Concat( "</tr>\n<tr>\n<td align=\"middle\" vAlign=\"middle\">", title, "</td>\n</tr>\n</table>\n<table cellspacing=0 cellpadding=0 border=0>\n<tr><td>" ) ) ;
			content.Append( "</td></tr>\n" ) ;

			propertyBackColorsIdx = 0;
		}

		/// <summary>
		/// Writes closing markup only while the level is positive, then lowers it, so each call
		/// should match one HandleDevice.
		/// </summary>
		public void EndDevice()
		{
			if ( subDeviceLevel > 0 )
			{
				content.Append( "</table>\n<BR>\n" );
            }

            subDeviceLevel--;
        }

		/// <summary>
		/// Writes one row with key and value at 50% width each, padded by non-breaking spaces and
		/// inserted without HTML encoding. The color switches per row: index 0 gives color 0 and
		/// becomes 1, then the next row gives color 1 and 2 % 2 sets it back to 0.
		/// </summary>
		public void HandleProperty(string key, string value)
		{
			content.Append( String.Concat( "<tr bgcolor=\"", propertyBackColors[ propertyBackColorsIdx++ ], "\"><td width=\"50%\">", key, "&nbsp;</td><td width=\"50%\">&nbsp;", value, "</td></tr>\n" ) );
			propertyBackColorsIdx = propertyBackColorsIdx % propertyBackColors.Length;
		}

		/// <summary>
		/// Writes nothing, because each property row is already complete.
		/// </summary>
		public void EndProperty()
		{
		}

	}
}
