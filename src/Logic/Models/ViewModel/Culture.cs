/*
 * View model for a selectable culture: a numeric id, a culture code, a display name, and whether
 * it is the one currently selected.
 */
using dalteTra.Logic.Localization;

namespace dalteTra.Logic.Models.ViewModel
{
    using System.Runtime.Serialization;

    [DataContract]
    public class Culture
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "cultureCode")]
        public string CultureCode { get; set; }

        [DataMember(Name = "displayName")]
        public string DisplayName { get; set; }

        [DataMember(Name = "selected")]
        public bool Selected { get; set; }
    }
}
