/*
 * Answers named size queries about a WebBrowser by looking up a small table of functions that read
 * the control's size.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace meldanix.models.scriptlet.views
{
    class ViewAttributes
    {
        private delegate string AttributeDelegate(WebBrowser browser);

        /// <summary>
        /// Built once and shared by every instance.
        /// </summary>
        private static Dictionary<string, AttributeDelegate> allAttributes_
            = CreateAllAttributeDelegates();

        public string Get(WebBrowser browser, string key)
        {
            // Unknown keys give an empty string rather than an error.
            if (allAttributes_.ContainsKey(key))
            {
                return allAttributes_[key](browser);
            }
            return "";
        }

        private static Dictionary<string, AttributeDelegate> CreateAllAttributeDelegates()
        {
            // Only browser-height and browser-width exist. Each returns the control's size in
            // pixels as decimal text, so a control 300 pixels tall gives "300", and a null browser
            // gives an empty string.
            return new Dictionary<string, AttributeDelegate>() {
                    {"browser-height", 
                        delegate (WebBrowser browser) {
                            if (browser != null)
                            return 
                                browser.Size.Height.ToString();
                            return "";
                        }
                    },
                    {"browser-width", 
                        delegate (WebBrowser browser) {
                            if (browser != null)
                            return 
                                browser.Size.Width.ToString();
                            return "";
                        }
                    },
                };
        }
    }
}
