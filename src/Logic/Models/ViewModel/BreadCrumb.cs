/*
 * One breadcrumb entry for the view, made of a title and a URL.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.ViewModel
{
    [DataContract]
    public class BreadCrumb
    {
        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "url")]
        public string Url { get; set; }

    }
}
