using System.Web;

namespace dalteTra.Logic.Models.Enums
{
    /// <summary>
    /// No explicit numbers: reordering members changes their stored values.
    /// </summary>
    public enum PunchoutUOM
    {
        EA, //This means that cost is for each
        PK //This means that cost is for the package
    }
}
