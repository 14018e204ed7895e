/*
 * Scrapes the product support page for its latest news links. GetInfoLinks builds the page address
 * with GetProductURL, downloads it, and isolates the news-list div. It then extracts each title
 * link and optional date into EvritraNewsItem objects and drops unwanted links through
 * FilterNewsItems. The address depends on a setting, a device property and the OS tag. Nothing is
 * fetched when internet use is disabled.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using asapi;
using meldanix.controllers;
using meldanix.helpers.Utilities;
using meldanix.models;
using meldanix.models.properties;

namespace meldanix.views.pages.home.carecenter
{
    partial class EvritraNewsInfoGatherer
    {
        public List<EvritraNewsItem> GetInfoLinks()
        {
            List<EvritraNewsItem> newsItems = new List<EvritraNewsItem>();

            // Without internet permission the empty list is returned at once, with no request and
            // no filtering.
            if (!MainController.Instance.CustomizationManager.CanUseInternet)
            {
                return newsItems;
            }

            string productURL = GetProductURL();
            string news = GetWebPage.Get(productURL);

            // Matches one entry: group 1 is the link target and group 2 the title text. Both are
            // lazy and, without Singleline, cannot cross a line break. A following date div is
            // optionally consumed so that it falls inside the match for the date search below.
            const string item =
                @"<div\s+class=""ps-latest-news-title"">[\s\r\n]*" +
                    @"<a\s+href=""(.+?)"">[\s\r\n]*" +
                        @"(.+?)[\s\r\n]*" +
                    @"</a>[\s\r\n]*" +
                @"</div>" +
                @"(?:[\s\r\n]*<div\s+class=""ps-latest-news-date"">.+?</div>)?";
            const string date =
                @"<div\s+class=""ps-latest-news-date"">(.+?)</div>";

            // Balancing groups: each opening div pushes d, each closing div pops it, and the final
            // conditional fails unless d is empty. The match therefore ends at the closing tag of
            // the list div itself. The class attribute only needs to contain latest-news-list, and
            // only the first such div is used.
            const string fullRegex =
                @"<div\s+class=""[^""]*latest-news-list[^""]*"">((?>(?!</?div\b).|<div\b(?<d>)|</div>(?<-d>))*(?(d)(?!)))</div>";

            // Singleline lets the group span line breaks and nested divs are balanced, so Groups[1]
            // holds the list div's inner markup even when it covers several lines.
            Match headerMatch = Regex.Match(news, fullRegex, RegexOptions.Singleline);
            if (headerMatch.Success)
            {
                MatchCollection matches = Regex.Matches(headerMatch.Groups[1].Value, item, RegexOptions.Multiline);
                foreach (Match newsItemMatch in matches)
                {
                    string url = null;
                    string title = null;
                    string newsDate = null;

                    Match titleMatch = Regex.Match(newsItemMatch.Groups[0].Value, item);
                    if (titleMatch.Success)
                    {
                        url = titleMatch.Groups[1].Value;
                        title = titleMatch.Groups[2].Value;
                    }

                    // Date stays null when the entry has no date div, so Date can end up null
                    // rather than the field's empty default.
                    Match dateMatch = Regex.Match(newsItemMatch.Groups[0].Value, date);
                    if (dateMatch.Success)
                    {
                        newsDate = dateMatch.Groups[1].Value;
                    }

                    EvritraNewsItem info = new EvritraNewsItem();
                    info.Date = newsDate;
                    info.Title = title;
                    info.URL = url;

                    if (title != null)
                    {
                        newsItems.Add(info);
                    }
                }
            }

            return FilterNewsItems(newsItems);
        }

        /// <summary>
        /// Built once by the static initializer; any item whose URL matches one of these patterns
        /// is removed from the results.
        /// </summary>
        private static readonly List<Regex> unwantedNewsUrls_ = CreateUnwantedNewsUrls();
        private static List<Regex> CreateUnwantedNewsUrls()
        {
            return new List<Regex>()
            {
                new Regex(@"evritra\.force\.com(.*)?\&siteTitle=")
            };
        }

        /// <summary>
        /// Drops the items whose URL matches one of the unwanted patterns.
        /// </summary>
        private static List<EvritraNewsItem> FilterNewsItems(List<EvritraNewsItem> newsItems)
        {
            // URL is never null here, because url and title are set together and only entries with
            // a title are added.
            return newsItems.FindAll(info => !unwantedNewsUrls_.Exists(r => r.IsMatch(info.URL)));
        }


        /// <summary>
        /// With model M and Windows 7 this gives ".../Evritra_Online_Support/M?dpid=WINDOWS_7";
        /// with the setting off the model segment is empty.
        /// </summary>
        public static string GetProductURL()
        {
            return "http://shopper.evritra.com/us/ps/contents/Evritra_Online_Support/" + GetProperty(DeviceCapability.System(), "MTM") +
                "?dpid=" + OSTag;
        }
        
        private static string GetProperty(DeviceCapability dc, string propKey)
        {
            string value = "";
            // With the setting off, or when no device or property is found, the model segment is
            // the empty string.
            if (!UseRealProductURL)
            {
                return "";
            }

            Device device = asapicsharp.firstDevice(dc);
            if (device != null)
            {
                DeviceProperty property = device.property(propKey);
                if (property != null)
                {
                    value = property.value().toString();
                }
            }
            return value;
        }
        
        private static bool UseRealProductURL
        {
            get { return AppSetting.NEWINFOGATHERER_USEPRODUCTURL.BoolValue; }
        }


        private static string OSTag
        {
            get
            {
                OperatingSystem os = OperatingSystem.getCurrentOperatingSystem();
                // Any major version other than WINDOWS_7 maps to the WINDOWS_VISTA_XP tag.
                if (os.getMajor().toString() == "WINDOWS_7")
                {
                    return "WINDOWS_7";
                }
                else
                {
                    return "WINDOWS_VISTA_XP";
                }
            }
        }
    }


    class EvritraNewsItem
    {
        public string Date = "";
        public string Title = "";
        public string URL = "";
    }
}
