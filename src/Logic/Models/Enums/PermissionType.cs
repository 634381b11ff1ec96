using System.Web;

namespace dalteTra.Logic.Models.Enums
{
    /// <summary>
    /// Different product group and product permission types used for StoreFront Access.
    /// StoreFront Access checks are created for both product group and product.
    /// If StoreFront Access check fails for product group configured with auto hide settings,
    /// product group is not displayed at all (This is applied to Product group list only).
    /// If StoreFront Access check fails for product group configured with auto deactivate settings,
    /// exception is thrown for accessing products inside it.
    /// Also, if StoreFront Access check fails for product configured with auto hide settings, that product
    /// is not displayed in product lists (ex. Product group page).
    /// If StoreFront Access check fails for product configured with auto deactivate settings,
    /// exception is thrown for evviing that product or add that product to cart.
    /// </summary>
    public enum PermissionType
    {
        /// <summary>
        /// These numbers are passed as the permissionTypeId of the StoreFront Access checks;
        /// ViewProduct applies to a single product, ViewProductGroup to a group.
        /// </summary>
        ViewProduct = 19,
        /// <summary>
        /// A failed ViewProductGroup check either hides the group from group lists or, with auto
        /// deactivate, makes access to its products throw.
        /// </summary>
        ViewProductGroup = 20
    }
}
