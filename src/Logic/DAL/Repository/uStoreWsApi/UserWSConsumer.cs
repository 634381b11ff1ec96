/*
 * Makes sure a punchout customer has a matching storefront user and builds single sign-on URLs for
 * that customer. EnsureStoreUserObtained finds the user by email or creates one, then rebuilds
 * group membership and stores the user ID back on the customer. The sign-on methods pass the
 * customer's email and selected culture, and point their return URLs at routes under index.html.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dalteTra.Logic.Models;
using dalteTra.UserGroupWS;
using dalteTra.UserWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class UserWSConsumer
    {
        /// <summary>
        /// customer.uStoreUserId is written only after every web-service call succeeds, so if any
        /// call throws the customer keeps its previous ID.
        /// </summary>
        public static void EnsureStoreUserObtained(Customer customer)
        {
            int userId = customer.uStoreUserId;
            try
            {
                var wsUserService = new UserWSSoapClient();
                User wsUser = wsUserService.GetUserByEmail(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, customer.Email);
                bool isNew = false;
                // A null lookup means no user has this email. One is then created from the
                // customer's name, email, password and external ID, and the value AddUser returns
                // becomes the user ID.
                if (wsUser == null)
                {
                    userId = wsUserService.AddUser(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, customer.FirstName, customer.LastName, customer.Email, customer.Password, customer.ExternalId);
                    isNew = true;
                }
                else
                {
                    wsUser = wsUserService.GetUserByEmail(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, customer.Email);
                    userId = wsUser.UserID;
                    
                }
                wsUserService.Close();

                var uStoreStore = StoreWSConsumer.GetStore(AppSettings.current.StoreID);
                
                var wsUserGroupService = new UserGroupWSSoapClient();
                // The user's groups are read before any change, so isDefaultGroup and the removal
                // loop both reflect membership as it was on entry.
                var wsUserGroupsForUser = wsUserGroupService.GetUserGroupListForUser(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, userId);
                
                var userGroupIds = new List<int>();
                // Throws if CustomGroupName is null. The prefix ends before the first underscore, or
                // is the whole name when there is none past the first character; an empty prefix
                // matches no group. Example: "Sales_East" gives prefix "Sales", matching every group
                // whose name contains it.
                var groupPrefix = customer.CustomGroupName.IndexOf('_') > 0 ? customer.CustomGroupName.Substring(0, customer.CustomGroupName.IndexOf('_')) : customer.CustomGroupName;
                // string.Contains is an ordinal, case-sensitive test, so the prefix "Sales" does
                // not match a group named "sales_west".
                var csuGroupId = wsUserGroupService.GetUserGroupList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword).Where(e => groupPrefix.Length > 0 && e.Name.Contains(groupPrefix)).Select(e => e.UserGroupID).ToList();
                bool isDefaultGroup = wsUserGroupsForUser.Any(e => e.UserGroupID == uStoreStore.RegisteredUsersGroupId);

                if (csuGroupId.Count() > 0)
                {
                    foreach (var id in csuGroupId)
                    {
                        userGroupIds.Add(id);
                    }
                }
                
                // Only groups that matched the prefix are removed, and each is added back below,
                // so groups outside the match are left alone. For example, a user in groups 5 and
                // 9 with a prefix matching 5 and 12 is removed from 5, then added to 5 and 12, and
                // keeps 9.
                foreach (var userGroup in wsUserGroupsForUser)
                {
                    if (userGroupIds.Contains(userGroup.UserGroupID))
                    {
                        wsUserGroupService.RemoveUserFromGroup(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, userId, userGroup.UserGroupID);
                    }
                }

                // The registered users group is queued only when the user is not already in it, as
                // with a newly created user.
                if (!isDefaultGroup)
                {
                    userGroupIds.Add(uStoreStore.RegisteredUsersGroupId); // for initial adding
                }
                // Distinct keeps a group from being added twice when the registered users group
                // also matched the prefix.
                foreach (int userGroupId in userGroupIds.Distinct())
                {
                    wsUserGroupService.AddUserToGroup(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, userId, userGroupId);
                }
                wsUserGroupService.Close();

                customer.uStoreUserId = userId;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The absolute products route for the group, for example "~/index.html#/products/7" for
        /// group 7, is passed for both of the last two URL arguments. The shopping cart route goes
        /// in the URL argument before them.
        /// </summary>
        public static string GetSingleSignonUrlToProductDetails(int productId, int productGroupId, Customer customer)
        {
            using (var service = new UserWSSoapClient())
            {
                string absoluteShoppingCartUrl = Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/products/" + productGroupId);
                return service.GetSingleSignonUrlToProductDetails(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, customer.Email, productId, customer.SelectedCultureId, Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/shoppingCart"), absoluteShoppingCartUrl, absoluteShoppingCartUrl, 1);
            }
        }

        public static string GetSingleSignonUrlToFinalizePage(int orderProductId, Customer customer)
        {
            using (var service = new UserWSSoapClient())
            {
                return service.GetSingleSignonUrlToFinalizePage(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, customer.Email, orderProductId, customer.SelectedCultureId, Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/shoppingCart"), Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/shoppingCart"), Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/shoppingCart"), 1);
            }
        }

        /// <summary>
        /// The service takes productId before orderProductId, the reverse of this method's
        /// parameter order. All three return URLs are the shopping cart route.
        /// </summary>
        public static string GetSingleSigonUrlToOrderWizard(int orderProductId, int productId, Customer customer)
        {
            using (var service = new UserWSSoapClient())
            {
                return service.GetSingleSigonUrlToOrderWizard(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, customer.Email, productId, orderProductId, customer.SelectedCultureId, Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/shoppingCart"), Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/shoppingCart"), Utils.ToAbsoluteUrl(@"~/index.html" + "#" + @"/shoppingCart"), 1);
            }
        }

        /// <summary>
        /// Returns the service's result for the email unchanged.
        /// </summary>
        public static User GetUserByEmail(string email)
        {
            using (var service = new UserWSSoapClient())
            {
                return service.GetUserByEmail(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, email);
            }
        }

    }

}
