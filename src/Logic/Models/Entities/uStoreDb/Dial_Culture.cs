/*
 * Entity for the Dial_Culture table, keyed by DialCultureID, pairing a DialID with a CultureID and
 * linking back to its Dial.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalteTra.Logic.Models.Entities.uStoreDb
{
    [Table("Dial_Culture")]
    public class Dial_Culture
    {
        [Key]
        public int DialCultureID { get; set; }

        public int DialID { get; set; }

        public int CultureID { get; set; }

        public virtual Dial Dial { get; set; }
    }
}
