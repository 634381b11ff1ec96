/*
 * Entity mapped to the Dial table, linked to one Product through ProductID, which maps to the
 * ProductId column, and to many Dial_Culture rows. The constructor starts Dial_Culture as an empty
 * HashSet, so it is never null on a new object.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalteTra.Logic.Models.Entities.uStoreDb
{
    [Table("Dial")]
    public class Dial
    {
        public Dial()
        {
            this.Dial_Culture = new HashSet<Dial_Culture>();
        }

        public int DialID { get; set; }

        [Column("ProductId")]
        public int ProductID { get; set; }

        public bool VisibleToCustomer { get; set; }

        public bool IsProperty { get; set; }

        public int StatusID { get; set; }

        public virtual Product Product { get; set; }

        public virtual ICollection<Dial_Culture> Dial_Culture { get; set; }
    }
}
