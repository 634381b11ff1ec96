/*
 * Holds the localized interface strings for one culture and serializes them under short camel-case
 * names. The static constructor pairs each public instance property with a resource key, which is
 * its Prefix name (or nothing) followed by the property name. Get first looks in LocalizationCache
 * and, on a miss, takes a lock and looks again. It then builds an instance by asking the
 * localization web service for every key with the admin credentials, and stores the filled
 * instance in the cache. Any key the service answers with null gets the cache's No_Localization
 * placeholder text instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using dalteTra.Logic.Localization;
using dalteTra.LocalizationWS;

namespace dalteTra.Logic.Localization
{
    /// <summary>
    /// Only the properties marked DataMember are serialized, under the names given there; the
    /// static key list and lock object are never part of the output.
    /// </summary>
    [DataContract]
    public class Localization
    {
        /// <summary>
        /// The collection of resources such as Tuple(key,resourceItem).
        /// </summary>
        private static IList<Tuple<string, PropertyInfo>> _localizationResources;

        /// <summary>
        /// Used for locking the instancing flow.
        /// </summary>
        private static object _lockInstance;

        /// <summary>
        /// Without a Prefix attribute the resource key is just the property name, so this property
        /// is looked up as "Header_Home".
        /// </summary>
        [DataMember(Name = "home")]
        public string Header_Home { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "units")]
        public string Units { get; set; }

        [DataMember(Name = "price")]
        public string Price { get; set; }

        [DataMember(Name = "edit")]
        public string Edit { get; set; }

        [DataMember(Name = "items")]
        public string Items_propercase { get; set; }

        [DataMember(Name = "recipients")]
        public string Recipients { get; set; }

        [DataMember(Name = "quantityPerRecipient")]
        public string Quantity_Per_Recipient { get; set; }

        [DataMember(Name = "total")]
        public string Total { get; set; }

        [DataMember(Name = "email")]
        public string DocType_Email { get; set; }

        [DataMember(Name = "numberOfCopies")]
        public string Number_Of_Copies { get; set; }

        /// <summary>
        /// The Prefix attribute sets the service namespace, so this property is requested under the
        /// key "PunchOut_Product_Gallery".
        /// </summary>
        [DataMember(Name = "productGallery")][Prefix(Name = "PunchOut_")]
        public string Product_Gallery { get; set; }

        [DataMember(Name = "submissionForm")][Prefix(Name = "PunchOut_")]
        public string Submission_Form { get; set; }

        [DataMember(Name = "more")][Prefix(Name = "PunchOut_")]
        public string More { get; set; }

        [DataMember(Name = "search")][Prefix(Name = "PunchOut_")]
        public string Search { get; set; }

        [DataMember(Name = "pleaseLogin")][Prefix(Name = "PunchOut_")]
        public string Please_login { get; set; }

        [DataMember(Name = "noProducts")][Prefix(Name = "PunchOut_")]
        public string No_Products { get; set; }

        [DataMember(Name = "noItemsInShoppingCart")][Prefix(Name = "PunchOut_")]
        public string No_Items_In_Shopping_Cart { get; set; }

        [DataMember(Name = "shoppingCartItems")][Prefix(Name = "PunchOut_")]
        public string Shopping_Cart_Items { get; set; }

        [DataMember(Name = "continueShopping")][Prefix(Name = "PunchOut_")]
        public string Continue_Shopping { get; set; }

        [DataMember(Name = "cancel")][Prefix(Name = "PunchOut_")]
        public string Cancel { get; set; }

        [DataMember(Name = "missingItems")][Prefix(Name = "PunchOut_")]
        public string Missing_Items { get; set; }

        [DataMember(Name = "userId")][Prefix(Name = "PunchOut_")]
        public string User_ID { get; set; }

        [DataMember(Name = "externalId")][Prefix(Name = "PunchOut_")]
        public string External_ID { get; set; }

        [DataMember(Name = "customerInformationDetails")][Prefix(Name = "PunchOut_")]
        public string Customer_Information_Details { get; set; }

        [DataMember(Name = "checkOut")][Prefix(Name = "PunchOut_")]
        public string CheckOut { get; set; }

        [DataMember(Name = "searchResult")][Prefix(Name = "PunchOut_")]
        public string SearchResult { get; set; }

        [DataMember(Name = "inventoryInStock")][Prefix(Name = "PunchOut_")]
        public string ProductInventoryDetails_InStock_Text { get; set; }

        [DataMember(Name = "inventoryOutOfStock")][Prefix(Name = "PunchOut_")]
        public string ProductInventoryDetails_OutOfStock_Text { get; set; }

        [DataMember(Name = "inventoryDeliveryMayBeDelayed")][Prefix(Name = "PunchOut_")]
        public string ProductInventoryDetails_DeliveryDelayed_Text { get; set; }

        [DataMember(Name = "inventorySaveForLater")][Prefix(Name = "PunchOut_")]
        public string ProductInventoryDetails_SaveForLater_Text { get; set; }

        [DataMember(Name = "inventorySoldOut")][Prefix(Name = "PunchOut_")]
        public string ProductList_SoldOut { get; set; }

        [DataMember(Name = "numberOfItems")][Prefix(Name = "PunchOut_")]
        public string NumberOfItems { get; set; }

        /// <summary>
        /// Declared static constructor to automatically collect localization props.
        /// </summary>
        static Localization()
        {
            // These fields are set here rather than in initializers, so both exist before the
            // reflection pass below and before any call to Get.
            _localizationResources = new List<Tuple<string, PropertyInfo>>();
            _lockInstance = new object();
            // Every public instance property becomes a resource key. Adding a public property
            // therefore adds one more service call per culture load, even when it has no
            // DataMember or Prefix attribute.
            typeof(Localization).GetProperties(BindingFlags.Public | BindingFlags.Instance).ToList()
                                .ForEach(prop =>
                                {
                                    // GetCustomAttribute returns null for properties without a
                                    // Prefix attribute. The fallback gives them an empty prefix,
                                    // so the key concatenation never sees null.
                                    var attr = (PrefixAttribute)prop.GetCustomAttribute(typeof(PrefixAttribute)) ??
                                               new PrefixAttribute() { Name = string.Empty };
                                    // Worked example: for Cancel the tuple is ("PunchOut_Cancel",
                                    // the Cancel PropertyInfo), and Get later writes the service's
                                    // text back through that PropertyInfo.
                                    _localizationResources.Add(Tuple.Create(attr.Name + prop.Name, prop));
                                });
        }

        /// <summary>
        /// With a private constructor, instances exist only through Get, so each one comes from the
        /// service and is then cached.
        /// </summary>
        private Localization()
        {
        }

        /// <summary>
        /// Get the localization by culture id.
        /// </summary>
        /// <param name="cultureId"></param>
        /// <returns></returns>
        public static Localization Get(int cultureId)
        {
            // This first cache read takes no lock, so repeat requests for an already loaded
            // culture skip both the lock and the service.
            Localization localization = LocalizationCache.LocsByCultureId(cultureId); 

            if (localization == null)
            {       
                    // One lock covers every culture. A thread loading one culture blocks loads of
                    // all the others until it finishes.
                    lock (_lockInstance)
                    {
                        // This second read inside the lock stops a thread that waited on the lock
                        // from fetching a culture that another thread has just cached.
                        localization = LocalizationCache.LocsByCultureId(cultureId);
                        if (localization == null)
                        {
                            localization = new Localization();

                            // A single client serves every key in the loop and is disposed when
                            // the using block ends.
                            using (var locWs = new LocalizationWSSoapClient())
                            {
                                foreach (var loc in _localizationResources)
                                {
                                    // This makes one service call per resource key. If a call
                                    // throws, the exception leaves Get and nothing is cached for
                                    // this culture.
                                    var _loc = locWs.GetLocalizedString(dalteTra.AppSettings.current.AdminUserName,
                                                                       dalteTra.AppSettings.current.AdminPassword,
                                                                       loc.Item1, cultureId) ?? LocalizationCache.No_Localization;
                                    // Sets the mapped value
                                    loc.Item2.SetValue(localization, _loc);
                                }
                            }

                            // The instance is added only after every property has been set, so a
                            // later cache hit returns a fully filled object.
                            LocalizationCache.AddLocalization(cultureId, localization);
                        }                        
                    }
            }

            // The result is read back from the cache on both paths, not returned from the local
            // variable.
            return LocalizationCache.LocsByCultureId(cultureId);

        }

    }
}
