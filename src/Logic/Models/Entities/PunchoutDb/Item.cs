/*
 * Database entity for one item row, holding two string identifiers and linked to its parent
 * Session through Session_Id.
 */
namespace dalteTra.Logic.Models.Entities.PunchoutDb
{
    public class Item
    {
        public int Id { get; set; }
        public int Session_Id { get; set; }

        public string PrimaryId { get; set; }
        public string SecondaryId { get; set; }

        public virtual Session Session { get; set; }
    }
}
