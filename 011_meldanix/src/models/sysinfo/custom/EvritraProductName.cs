/*
 * Answers the "Name" property for the sysinfo runner: the constructor reads the T1Product system
 * property, RunQuery asks the name service for that product's brand family, and the delegate it
 * returns hands back the first family found, so RunQuery must run before the delegate gives a
 * name.
 */
using System;
using asapi;

namespace meldanix.models.sysinfo.custom
{
    class EvritraProductName : SysinfoGathererInterface
    {
        // ReSharper disable once InconsistentNaming
        private String product_;
        // ReSharper disable once InconsistentNaming
        private String name_;

        public EvritraProductName()
        {
            product_ = GetT1ProductFromAsapi();
        }

        public GetSysinfoPropertyDelegate RunQuery()
        {
            EvritraProductNameService service = new EvritraProductNameService();

            brandFamilyQueryResult result = service.getBrandFamily("en_US", product_);
            
            // With no brand family entries, the raw product string, which may be empty, becomes
            // the name.
            if (result.brandFamilyList.Length > 0)
            {
                name_ = result.brandFamilyList[0].family;
            }
            else
            {
                // Fallthrough for unknown product.
                name_ = product_;
            }
            return new GetSysinfoPropertyDelegate(this.GetResult);
        }

        private String GetResult(string propertyName)
        {
            if (propertyName == "Name")
            {
                return name_;
            }
            else
            {
                throw new ApplicationException("Unrecognized Name [" + propertyName + "].");
            }
        }

        private String GetT1ProductFromAsapi()
        {
            // Read the product from the system device properties
            String service = GetSystemProperty.Property("T1Product");
            // A missing property gives an empty string instead of null, so product_ is never null.
            return service ?? "";
        }
    }
}
