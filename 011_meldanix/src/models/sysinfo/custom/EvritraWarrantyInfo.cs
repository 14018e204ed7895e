using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using meldanix.helpers.Utilities;
using Meldanix.DataStore;

namespace meldanix.models.sysinfo.custom{
    using DateTime = System.DateTime;
    // This class is a custom Sysinfo gatherer. It implements the
    // interface SysinfoGathererInterface
    internal class EvritraWarrantyInfo : SysinfoGathererInterface
    {
        /// <summary>
        /// Field initializers run before the constructor body, so serial and product number are
        /// read once per instance, ahead of the override load.
        /// </summary>
        private string serialNumber_ = GetSerialNumber();
        private string productName_ = GetProductNumber();
        private const string countryCode_ = "000";

        private static ScriptletDataStore store = new ScriptletDataStore();
        private static Regex dateRegex_ = new Regex(Lang.DateRegex);

        public EvritraWarrantyInfo ()
        {
            // pull in any override data we might need BEFORE we try to read web data
            GetOverridesFromDataStore();
        }

        // The Sysinfo monster will ask us to do work like this:
        public GetSysinfoPropertyDelegate RunQuery()
        {
            // Give the URL to our WebPage component to load:
            string htmlData = GetWebPage.Get(GetUrl());

            // parse htmlData to pick out the lines we want.
            // Use an XML document and filter for specific xml elements.

            xml_ = new XmlDataDocument();
            // A page that is not well-formed XML makes LoadXml throw, and nothing here catches it.
            xml_.LoadXml(htmlData);
            bool foundEvritraInfo = false;
            XmlNodeList warranties = xml_.GetElementsByTagName(Lang.EnglishSupport);
            if (warranties.Count > 0) {
                foreach (XmlNode warranty in warranties) {
                    if (warranty.Name == Lang.WarrPoint) {
                        ParseWarrantyEndDate(warranty.InnerXml);
                        foundEvritraInfo = true;
                    }
                    if (warranty.Name == Lang.ExtWarrPoint) {
                        ParseExtendedWarrantyDate(warranty.InnerXml);
                        foundEvritraInfo = true;
                    }
                }
            }
            // Only when neither warranty element was seen do the stored overrides win over the
            // page.
            if (!foundEvritraInfo) {
                GetOverridesFromDataStore();
            }

            return GetProperty;
        }

        // Return the serial number of this Evritra machine by
        // running a Pelbetec library method:
        private static string GetSerialNumber()
        {
            return GetSystemProperty.Property(Lang.SerialOnlyProp) ?? "";
        }

        // Return the product name of this Evritra machine by
        // running a Pelbetec library method, and keeping only the
        // first four characters.  Evritra parses on this.
        private static string GetProductNumber()
        {
            string num = GetSystemProperty.Property(Lang.ProdNumProp);
            // Keeps at most four characters, e.g. "AB12XY" becomes "AB12"; shorter values pass
            // through and null becomes "".
            return (num == null) ? "" : (num.Length > 4 ? num.Substring(0, 4) : num);
        }

        private string GetUrl()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append(Lang.WebRef);
            retVal.Append(this.productName_);
            retVal.Append(Lang.SN);
            retVal.Append(this.serialNumber_);
            retVal.Append(Lang.Support);
            retVal.Append(Lang.LangSup);
            retVal.Append(Lang.CountrySup);
            return retVal.ToString();
        }

        private void SetOverridesInDataStore(ScriptletDataStore store) {
            store.appendOrUpdate(new ScriptletMetaData(ScriptletDataType.Message(), Lang.WarrantyDate, Lang.OverrideDate));
            store.appendOrUpdate(new ScriptletMetaData(ScriptletDataType.Message(), Lang.Yes, Lang.OverrideOwner));
            store.appendOrUpdate(new ScriptletMetaData(ScriptletDataType.Message(), Lang.WarrantyLevel, Lang.OverrideLevel));
            store.appendOrUpdate(new ScriptletMetaData(ScriptletDataType.Message(), Lang.ExtWarranty, Lang.OverrideExtended));
        }

        private void GetOverridesFromDataStore()
        {
            // An empty stored value falls back to Lang.OverrideDate; if that does not match the
            // regex, the earlier expiry is kept.
            expirationDate_ = ParseDate(store.data(Lang.WarrantyDate).Length != 0 ? store.data(Lang.WarrantyDate) : Lang.OverrideDate) ?? expirationDate_;
            // Convert.ToBoolean accepts only "True" or "False" in any case; other text throws
            // FormatException.
            hasExtendedWarranty_ = Convert.ToBoolean(store.data(Lang.ExtWarranty).Length != 0 ? store.data(Lang.ExtWarranty) : Lang.OverrideExtended);
        }

        private static DateTime? ParseDate(string date) {
            Match m = dateRegex_.Match(date);
            if (m.Success) {
                // Override dates are read year first: groups "2024","05","09" give 9 May 2024.
                // Invalid month or day values throw instead of returning null.
                return new DateTime(
                    Convert.ToInt32(m.Groups[1].Value),
                    Convert.ToInt32(m.Groups[2].Value),
                    Convert.ToInt32(m.Groups[3].Value));
            } else {
                return null;
            }
        }

        private void ParseWarrantyEndDate(string date) {
            Match m = dateRegex_.Match(date);
            if (m.Success) {
                // Page dates use the same regex in a different order: groups "05","09","2024" give
                // 9 May 2024. With no match, the expiry is left unchanged.
                expirationDate_ = new DateTime(
                    Convert.ToInt32(m.Groups[3].Value),
                    Convert.ToInt32(m.Groups[1].Value),
                    Convert.ToInt32(m.Groups[2].Value));
            }
        }

        private void ParseExtendedWarrantyDate(string date) {
            // Any non-whitespace content counts as a purchased extension.
            hasExtendedWarranty_ = date.Trim().Length > 0;
        }

        /// <summary>
        /// Construction time is the fallback when neither the overrides nor the page supply a date.
        /// </summary>
        private DateTime expirationDate_ = DateTime.Now;
        private bool hasExtendedWarranty_ = false;

        // This is the callback method called by the Sysinfo gatherer
        // monster to pick out specific information from the file that
        // RunQuery() parsed:
        private string GetProperty(string propertyName)
        {
            // Calls the parameterless private method of this class whose name matches propertyName
            // exactly. An unknown name throws MissingMethodException.
            return (string)typeof(EvritraWarrantyInfo).InvokeMember(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, this, new object[0]);
        }

        System.Xml.XmlDataDocument xml_;

        private string DaysToExpiration()
        {
            // Fractional and negative after expiry; 36 hours left gives "1.5", with the decimal
            // separator from the current culture.
            double daysToGo = (expirationDate_ - DateTime.Now).TotalDays;

            return Convert.ToString(daysToGo);
        }

        private string HasWarrantyExpired()
        {
            // An expiry equal to now counts as expired.
            return expirationDate_ > DateTime.Now ? Lang.No : Lang.Yes;
        }

        private string ExtendedWarrantyPurchased()
        {
            return hasExtendedWarranty_ ? Lang.Yes : Lang.No;
        }

    } // end class
}
