/*
 * Reads typed settings from the application's appSettings section and keeps them in one lazily
 * created shared instance exposed through current. The private constructor parses each key.
 * Missing or unparsable numbers become 0 and booleans become false. It then throws when a required
 * value is absent, so the first read of current fails on incomplete configuration.
 */
using System.Configuration;
using System;
using System.Collections.Specialized;

namespace dalteTra
{
    public class AppSettings
    {
        public int StoreID;
        public int CultureID;
        public int OrderProductExpirationDays;
        public int PickupAddressID;

        public string ApiKey;
        public string GroupPrefix;
        public string ConfirmationUrl;

        public string AdminUserName;
        public string AdminPassword;

        public int HomePageGroupId;
        public bool HomePageGroupShowSubGroups;

        public string DisplayProductNameFormat;
        public string SubmitPOProductNameFormat;

        public bool ShowProductSearch;
        public bool ShowPopUpSearch;

        public bool TaxCalculation;

        public string SharedDirectory;

        private AppSettings()
        {
            NameValueCollection webConfigAppSettings = ConfigurationManager.AppSettings;

            // TryParse writes 0 on failure, and the checks below treat 0 as missing, so an
            // explicitly configured 0 is also rejected.
            Int32.TryParse(webConfigAppSettings["StoreID"], out this.StoreID);
            Int32.TryParse(webConfigAppSettings["CultureID"], out this.CultureID);
            Int32.TryParse(webConfigAppSettings["OrderProductExpirationDays"], out this.OrderProductExpirationDays);
            Int32.TryParse(webConfigAppSettings["PickupAddressID"], out this.PickupAddressID);

            this.ApiKey = webConfigAppSettings["ApiKey"];
            // GroupPrefix, the two name formats and SharedDirectory are not validated and may be
            // null.
            this.GroupPrefix = webConfigAppSettings["GroupPrefix"];
            this.ConfirmationUrl = webConfigAppSettings["ConfirmationUrl"];

            this.AdminUserName = webConfigAppSettings["AdminUserName"];
            this.AdminPassword = webConfigAppSettings["AdminPassword"];

            Int32.TryParse(webConfigAppSettings["HomePageGroupId"], out this.HomePageGroupId);
            // Booleans stay false unless the value parses as true, case-insensitively.
            Boolean.TryParse(webConfigAppSettings["HomePageGroupShowSubGroups"], out this.HomePageGroupShowSubGroups);

            this.DisplayProductNameFormat = webConfigAppSettings["DisplayProductNameFormat"];
            this.SubmitPOProductNameFormat = webConfigAppSettings["SubmitPOProductNameFormat"];

            Boolean.TryParse(webConfigAppSettings["ShowProductSearch"], out this.ShowProductSearch);
            Boolean.TryParse(webConfigAppSettings["ShowPopUpSearch"], out this.ShowPopUpSearch);

            Boolean.TryParse(webConfigAppSettings["TaxCalculation"], out this.TaxCalculation);

            this.SharedDirectory = webConfigAppSettings["SharedDirectory"];

            //validation to ensure configuration is set
            if (StoreID == 0) throw new Exception("StoreID is empty.");
            if (CultureID == 0) throw new Exception("CultureID is empty.");
            if (OrderProductExpirationDays == 0) throw new Exception("OrderProductExpirationDays is empty.");
            if (PickupAddressID == 0) throw new Exception("PickupAddressID is empty.");

            // String settings count as missing when they are null, empty or whitespace.
            if (string.IsNullOrWhiteSpace(ApiKey)) throw new Exception("ApiKey is empty.");
            if (string.IsNullOrWhiteSpace(ConfirmationUrl)) throw new Exception("ConfirmationUrl is empty.");

            // These messages name UserName and Password rather than the AdminUserName and
            // AdminPassword keys.
            if (string.IsNullOrWhiteSpace(AdminUserName)) throw new Exception("UserName is empty.");
            if (string.IsNullOrWhiteSpace(AdminPassword)) throw new Exception("Password is empty.");

        }

        /// <summary>
        /// Stays null until the first read of current succeeds.
        /// </summary>
        private static AppSettings _current;

        public static AppSettings current
        {
            get
            {
                // If the constructor throws, _current stays null and the next read tries again.
                if (_current == null) { _current = new AppSettings(); }
                return _current;
            }
        }

    }

}
