/*
 * View model returned to the storefront page, gathering in one object whatever a request fills in:
 * the current group, product and group lists, breadcrumbs, the customer, single sign-on URLs, the
 * shopping cart, an error message, search flags, localization and cultures. Every member is
 * optional, and unset members stay null or false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using dalteTra.Logic.Localization;

namespace dalteTra.Logic.Models.ViewModel
{
    [DataContract]
    public class Response
    {
        [DataMember(Name = "productGroup")]
        public ProductGroup ProductGroup { get; set; }

        [DataMember(Name = "products")]
        public IList<Product> Products { get; set; }

        /// <summary>
        /// ProductGroups and ProductGroupsList are two separate lists with the same element type,
        /// sent under different keys.
        /// </summary>
        [DataMember(Name = "productGroups")]
        public IList<ProductGroup> ProductGroups { get; set; }

        [DataMember(Name = "productGroupsList")]
        public IList<ProductGroup> ProductGroupsList { get; set; }

        [DataMember(Name = "breadCrumbs")]
        public IList<BreadCrumb> BreadCrumbs { get; set; }

        [DataMember(Name = "customer")]
        public Customer Customer { get; set; }

        [DataMember(Name = "singleSignonUrlToProductDetails")]
        public string SingleSignonUrlToProductDetails { get; set; }

        [DataMember(Name = "singleSignonUrlToFinalizePage")]
        public string SingleSignonUrlToFinalizePage { get; set; }

        [DataMember(Name = "singleSigonUrlToOrderWizard")]
        public string SingleSigonUrlToOrderWizard { get; set; }

        [DataMember(Name = "shoppingCart")]
        public ShoppingCart ShoppingCart { get; set; }

        [DataMember(Name = "excMessage")]
        public string ExcMessage { get; set; }

        [DataMember(Name = "showProductSearch")]
        public bool ShowProductSearch { get; set; }

        [DataMember(Name = "showPopUpSearch")]
        public bool ShowPopUpSearch { get; set; }

        /// <summary>
        /// Written as Localization.Localization to name the type inside the Localization namespace.
        /// </summary>
        [DataMember(Name = "localization")]
        public Localization.Localization Localization { get; set; }

        [DataMember(Name = "cultures")]
        public IList<Culture> Cultures { get; set; }
    }
}
