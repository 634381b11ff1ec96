/*
 * Fetches the store's product groups from the web service using the admin credentials and narrows
 * them to the groups the user may view. A group is kept only when its type is Visible and its ID
 * survives the database permission filter. A null service reply yields an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using dalteTra.Logic.DAL.Repository.Db;
using dalteTra.Logic.Models.Enums;
using dalteTra.PermissionsWS;
using dalteTra.ProductGroupWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public static class ProductGroupWSConsumer
    {
        /// <summary>
        /// Mirrors the numeric ProductGroupTypeID values, and only groups of type Visible (1) are
        /// returned.
        /// </summary>
        private enum ProductGroupType { Visible = 1, Hidden = 2 }

        public static List<ProductGroup> GetProductGroupList(int cultureId, int userId)
        {
            using (var productGroupService = new ProductGroupWSSoapClient())
            {
                using (var permissionService = new PermissionsWSSoapClient())
                {
                    var productGroups = new List<ProductGroup>();
                    var wsProductGroups = productGroupService.GetProductGroupList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, AppSettings.current.StoreID, cultureId);
                    if (wsProductGroups != null)
                    {
                        var groupIds = wsProductGroups.Select(e => e.ProductGroupID).ToList();
                        // The IDs are filtered in one database call rather than one web-service
                        // call per group.
                        var allowedGroupIds = new UStoreDbRepository().FilterAllowedGroupIds(groupIds, userId, PermissionType.ViewProductGroup);
                        productGroups.AddRange(wsProductGroups.Where(e => e.ProductGroupTypeID == (int)ProductGroupType.Visible && allowedGroupIds.Contains(e.ProductGroupID)));
                    }
                    return productGroups;
                }
            }
        }
    }
}
