using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace meldanix.models.scriptlet.views
{
	//This class is a map of MELDANIX attributes to the scriptlet
    //The 2 attributes that it has are browser-width and browser-height
	internal class ViewAttributes
	{
		//delegate for getting these attributes
		private delegate string AttributeDelegate(WebBrowser browser);
        //hashable map of strings, Attribute delegates 
		private static Dictionary<string, AttributeDelegate> allAttributes_ = CreateAllAttributeDelegates();

        //get an attribute
        //takes the WebBrowser control, and the key name of the attribute you want
		public string Get(WebBrowser browser, string key)
		{
			// The map is static and shared by all instances. Unknown keys give "" instead of
			// throwing.
			if(allAttributes_.ContainsKey(key))
				return allAttributes_[key](browser);
			else
				return "";
		}   //end get

        //this function runs once. 
        //it creates a map of strings, AttributeDelegate, and gives it 2 delegates that will return a string
        //the strings are the height and width of the browser
		private static Dictionary<string, AttributeDelegate> CreateAllAttributeDelegates()
		{
			// Values are the control's pixel size as decimal strings, for example "300"; a null
			// browser yields "".
			return new Dictionary<string, AttributeDelegate>()
			{
				{ "browser-height", delegate(WebBrowser browser)
					{
						if(browser != null)
							return browser.Size.Height.ToString();
						else
							return "";
					}
				},
				{ "browser-width", delegate(WebBrowser browser)
					{
						if(browser != null)
							return browser.Size.Width.ToString();
						else
							return "";
					}
				}
			};

		}   //end CreateAllAttributeDelegates
	}   //end ViewAttributes class
}   //end meldanix.models.scriptlet.views
