using System.Web;

namespace dalteTra.Logic.Models.Enums
{
    /// <summary>
    /// Values are fixed by the store; Deleted also covers items not displayed.
    /// </summary>
    public enum uStoreStatus
    {
        //Predefined.  Do not change id, or value
        Inactive = 0, //inactive
        Active = 1, //Active
        Deleted = 2, //Deleted / NoDisplay
        UnderConstruction = 3, //Under Construction
        NotUsed = 4
    }
}
