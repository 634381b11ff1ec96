/*
 * Carries a customer's identity, culture choice and cart count for serialization, and keeps the
 * object in the ASP.NET session under a key the caller chooses.
 */
using System.Web;
using System.Runtime.Serialization;
namespace dalteTra.Logic.Models
{
    [DataContract]
    public class Customer
    {
        [DataMember(Name = "externalId")]
        public string ExternalId { get; set; }
        [DataMember(Name = "email")]
        public string Email { get; set; }
        [DataMember(Name = "firstName")]
        public string FirstName { get; set; }
        [DataMember(Name = "lastName")]
        public string LastName { get; set; }
        /// <summary>
        /// Password has no DataMember attribute, so it is left out of the serialized output.
        /// </summary>
        public string Password { get; set; }
        [DataMember(Name = "uStoreUserId")]
        public int uStoreUserId { get; set; }
        [DataMember(Name = "selectedCultureId")]
        public int SelectedCultureId { get; set; }
        [DataMember(Name = "itemsInCart")]
        public int ItemsInCart { get; set; }
        [DataMember(Name = "customGroupName")]
        public string CustomGroupName { get; set; }

        public static Customer GetBySessionID(string sessionId)
        {
            return HttpContext.Current.Session[sessionId] as Customer;
        }
        public void Save(string sessionId)
        {
            HttpContext.Current.Session[sessionId] = this;
        }
        public static int GetSelectedCultureId(string sessionId)
        {
            var customer = GetBySessionID(sessionId);
            // If no customer is stored under this key, the culture configured in AppSettings is
            // used instead.
            return customer != null ? customer.SelectedCultureId : AppSettings.current.CultureID;
        }
        public static void SelectCultureId(string sessionId, int cultureId)
        {
            var customer = GetBySessionID(sessionId);
            // If no customer is stored under the key, the culture choice is silently dropped.
            if (customer != null)
                customer.SelectedCultureId = cultureId;
        }
        
    }
}
