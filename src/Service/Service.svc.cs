/*
 * Exposes a JSON web service for a storefront: it browses product groups and products with
 * breadcrumbs, searches, returns culture settings, builds single sign-on URLs, and manages a
 * shopping cart. Every public endpoint except SetCultureId runs its body through ProcessRequest,
 * so exceptions come back as a Response carrying ExcMessage. A cart item exists in two places: as
 * an order product in the remote cart order, whose id comes from Utils.GetCartId, and as a
 * PrimaryId string in the punchout session's OrderProducts. Cart views show only the items present
 * in both, so adding an item needs both the remote creation and PunchoutDbRepository.AddItem. All
 * methods share one log, two repository instances and one Stopwatch, all held as instance fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Activation;
using System.Web;
using dalteTra.Logic.BLL.Base;
using dalteTra.Logic.DAL.Repository.Db;
using dalteTra.Logic.DAL.Repository.uStoreWsApi;
using dalteTra.Logic.Models;
using dalteTra.Logic.Models.ViewModel;
using System.Data.SqlClient;
using ProductGroupMembership = dalteTra.Logic.Models.Entities.uStoreDb.ProductGroupMembership;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using Newtonsoft.Json;
using System.Reflection;
using dalteTra.Logic.Localization;
using System.IO;
using log4net;
using System.Diagnostics;

namespace dalteTra.Service
{
/// <summary>
/// Allowed lets the service run under ASP.NET compatibility when the host enables it, and also
/// without it.
/// </summary>
[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
public class Service : IService
{
	/// <summary>
	/// Runs the endpoint body. Any exception is logged and replaced by a new Response whose only
	/// set field is ExcMessage, so the client gets an ordinary JSON response instead of a service
	/// fault.
	/// </summary>
	private Response ProcessRequest(Func<Response> func)
	{
		try
		{
			return func();
		}
		catch (Exception e)
		{
			Log.Error("Service Level Exception:", e);
			return new Response() { ExcMessage = e.Message };
		}
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetProducts(string sessionKey, int productGroupId) 
	{
		return ProcessRequest(() =>
		{
			Log.Debug("GetProducts()");
			Watcher.Start();
			// Products and BreadCrumbs start as empty lists, so both are non-null even when no
			// group matches. ProductGroups is left unset until a branch below fills it.
			Response response = new Response() { Products = new List<Product>(), BreadCrumbs = new List<BreadCrumb>() };
			Customer customer = Customer.GetBySessionID(sessionKey);
			int cultureId = Customer.GetSelectedCultureId(sessionKey);
			Log.DebugFormat("Time consumed inside GetProducts we method right after GetBySessionID and GetSelectedCultureId {0}", Watcher.Elapsed.TotalSeconds);
			Watcher.Restart();
			// This is the full group list visible to the user in the selected culture. It is
			// reused for breadcrumbs, for the selected-group lookup and for child groups, so the
			// service is called only once.
			List<ProductGroup> productGroups = ProductGroupWSConsumer
				.GetProductGroupList(cultureId, customer.uStoreUserId)
				.Select(e => Utils.Convert(e))
				.ToList();
			Log.DebugFormat("GetProducts web method right after call uStore WS API getProductGroupList time consumed {0}", Watcher.Elapsed.TotalSeconds);
			Watcher.Restart();

			var loc = Localization.Get(cultureId);
			// Breadcrumbs are built only for an explicit positive id. For the home-page fallback
			// below they stay empty, because the id is replaced after this block.
			if (productGroupId > 0)
			{
				response.BreadCrumbs.Add(new BreadCrumb { Url = "#/home", Title = loc.Header_Home.ToLower() });
				var prodGroup = productGroups.FirstOrDefault(e => e.ID == productGroupId);
				if (prodGroup != null)
				{
					// The loop walks from the selected group up through ParentID. It inserts each
					// group at index 1 so that the root ends up right after the home crumb. For
					// example, with group 7 whose parent is 3, and 3 whose parent is absent: after
					// 7 the list is [home, 7], and after 3 it is [home, 3, 7]. The walk stops when
					// a parent id is not in the list.
					do
					{
						response.BreadCrumbs.Insert(1, new BreadCrumb { Title = prodGroup.Name, Url = "#/products/" + prodGroup.ID });
						prodGroup = productGroups.FirstOrDefault(e => e.ID == prodGroup.ParentID);
					}
					while (prodGroup != null);
				}
			}

			// A non-positive id switches to the configured home-page group. Whether its subgroups
			// are shown then comes from settings, not the default of true.
			var showSubgroup = true;
			if (productGroupId <= 0)
			{
				productGroupId = AppSettings.current.HomePageGroupId;
				showSubgroup = AppSettings.current.HomePageGroupShowSubGroups;
			}
			// The lookup returns null when the id is unknown or not in the user's visible list.
			// That case takes the else branch and returns top-level groups with no products.
			response.ProductGroup = productGroups.FirstOrDefault(e => e.ID == productGroupId);
			if (response.ProductGroup != null)
			{
				Log.DebugFormat("GetProducts web method before UStoreDbRepository get products time consumed {0}", Watcher.Elapsed.TotalSeconds);
				Watcher.Restart();
				var products = UStoreDbRepository.GetProductsByProductGroupId(productGroupId, cultureId, AppSettings.current.StoreID)
					.Select(e => Utils.Convert(e, loc))
					.ToList();
				Log.DebugFormat("Time for UStoreDbRepository get products {0}", Watcher.Elapsed.TotalSeconds);
				Watcher.Restart();
				// Products read straight from the database are narrowed to those the user may
				// view. See FilterProductsByPermissions.
				response.Products = FilterProductsByPermissions(products, customer.uStoreUserId);
				Log.DebugFormat("Time for FilterProductsByPermissions by Sql function {0}", Watcher.Elapsed.TotalSeconds);
				Watcher.Restart();
				if (showSubgroup)
				{
					// Only direct children of the selected group are listed. Each child then gets
					// its own Products list, filled by Utils.CollectAllProductsByGroup from the
					// same group list and customer.
					response.ProductGroups = productGroups.Where(e => e.ParentID == productGroupId).ToList();
					response.ProductGroups = FillGroupImageBase64(response.ProductGroups);
					foreach (var productGroup in response.ProductGroups)
					{
						productGroup.Products = new List<Product>();
						Utils.CollectAllProductsByGroup(UStoreDbRepository, productGroup.ID, cultureId, productGroups, productGroup.Products, customer);
					}
				}
			}
			else
			{
				// Top-level groups are those whose ParentID is -1 or null.
				response.ProductGroups = productGroups.Where(e => e.ParentID == -1 || e.ParentID == null).ToList();
				response.ProductGroups = FillGroupImageBase64(response.ProductGroups);
			}
			// The products returned are serialized and written to the log at Info level.
			var resp = JsonConvert.SerializeObject(response.Products);
			Log.Info($"Products: {resp}");
			Watcher.Stop();
			Log.DebugFormat("GetProducts web method execution time {0}", Watcher.Elapsed.TotalSeconds);
			return response;
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetSingleSignonUrlToProductDetails(string sessionKey, int productId, int productGroupId)
	{
		return ProcessRequest(() =>
		{
			Log.Debug("GetSingleSignonUrlToProductDetails()");
			string links = "#/";
			// A non-positive productId skips all lookups and returns the default "#/" link.
			if (productId > 0)
			{
				var cultureId = Customer.GetSelectedCultureId(sessionKey);
				var loc = Localization.Get(cultureId);
				var product = Utils.Convert(UStoreDbRepository.GetProduct(productId, cultureId, AppSettings.current.StoreID), loc);
				// When the product has inventory data and does not allow continuing, the exception
				// is thrown. ProcessRequest turns it into an ExcMessage response, and no URL is
				// built. A null product or null inventory passes this check.
				if(product != null && product.ProductInventory != null && !product.ProductInventory.AllowContinue)
				{
					throw new Exception("The Product is out of Store");
				}
				links = UserWSConsumer.GetSingleSignonUrlToProductDetails(productId, productGroupId, Customer.GetBySessionID(sessionKey));
			}

			Log.Debug(links);
			return new Response() { SingleSignonUrlToProductDetails = links };
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetSingleSignonUrlToFinalizePage(string sessionKey, int orderProductId)
	{
		return ProcessRequest(() =>
		{
			Log.Debug("GetSingleSignonUrlToFinalizePage()");
			string links = "#/";
			// For a non-positive orderProductId the default "#/" link is returned without calling
			// the service.
			if (orderProductId > 0)
			{
				links = UserWSConsumer.GetSingleSignonUrlToFinalizePage(orderProductId, Customer.GetBySessionID(sessionKey));
			}
			Log.Debug(links);
			return new Response() { SingleSignonUrlToFinalizePage = links };
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetSingleSigonUrlToOrderWizard(string sessionKey, int orderProductId, int productId)
	{
		return ProcessRequest(() =>
		{
			Log.Debug("GetSingleSigonUrlToOrderWizard()");
			string links = "#/";
			// Only orderProductId is checked. productId is passed through as given.
			if (orderProductId > 0)
			{
				links = UserWSConsumer.GetSingleSigonUrlToOrderWizard(orderProductId, productId, Customer.GetBySessionID(sessionKey));
			}
			Log.Debug(links);
			return new Response() { SingleSigonUrlToOrderWizard = links };
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetCustomerInfo(string sessionKey)
	{
		return ProcessRequest(() =>
		{
			Watcher.Start();
			Log.Debug("GetCustomerInfo()");
			var response = new Response()
			{
				Customer = Customer.GetBySessionID(sessionKey) ?? new Customer()
			};
			// The cart count is computed only for a customer with a positive uStoreUserId.
			if (response.Customer.uStoreUserId > 0)
			{
				var prevTime = Watcher.Elapsed.TotalSeconds;
				var session = PunchoutDbRepository.GetSession(sessionKey, true);
				Log.DebugFormat("Get Session entity from PunchOut database time consumed {0}", Watcher.Elapsed.TotalSeconds - prevTime);
				var cartId = Utils.GetCartId(sessionKey);
				prevTime = Watcher.Elapsed.TotalSeconds;
				// The count covers only remote order products whose id, as a string, matches a
				// PrimaryId in the punchout session. A null remote list counts as empty.
				response.Customer.ItemsInCart = (OrderProductWSConsumer.GetOrderProductList(cartId) ?? new List<OrderProductWS.OrderProduct>())
					.Where(op => session.OrderProducts.Any(sp => sp.PrimaryId == op.OrderProductID.ToString()))
					.Count();
				Log.DebugFormat("Call uStore WS API to get orderProductList time consumed {0}", Watcher.Elapsed.TotalSeconds - prevTime);
			}
			Watcher.Stop();
			Log.DebugFormat("GetCustomerInfo web method execution time {0}", Watcher.Elapsed.TotalSeconds);
			return response;
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response DeleteOrderProduct(string sessionKey, int orderProductId)
	{
		return ProcessRequest(() =>
		{
			Log.Debug("DeleteOrderProduct()");
			var cartId = Utils.GetCartId(sessionKey);
			var cartOrderProducts = OrderProductWSConsumer.GetOrderProductList(cartId) ?? new List<OrderProductWS.OrderProduct>();
			// The remote order product is deleted only when it belongs to this session's cart
			// order. The session entry is removed in every case.
			if (cartOrderProducts.Any(op => op.OrderProductID == orderProductId))
			{
				OrderProductWSConsumer.DeleteOrderProduct(orderProductId);
			}
			PunchoutDbRepository.RemoveItem(sessionKey, orderProductId.ToString());
			// The refreshed cart goes through GetShoppingCart, which has its own ProcessRequest
			// wrapper.
			return GetShoppingCart(sessionKey);
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response ClearuStoreCart(string sessionKey)
	{
		return ProcessRequest(() =>
		{
			Log.Debug("ClearuStoreCart()");
			var cartId = Utils.GetCartId(sessionKey);
			var orderProducts = OrderProductWSConsumer.GetOrderProductList(cartId);
			// Deletes every order product in the remote cart order, then clears all of the
			// session's items.
			OrderProductWSConsumer.DeleteOrderProducts(orderProducts.Select(e => e.OrderProductID).ToArray());
			PunchoutDbRepository.RemoveItems(sessionKey);
			return new Response();
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response AddOrderProduct(string sessionKey, int orderProductId)
	{
		return ProcessRequest(() =>
		{
			// check if order product exists in uStore database
			var orderProduct = OrderProductWSConsumer.GetOrderProduct(orderProductId);
			// The session entry is added only when the uStore service returns the order product.
			// The third argument is passed as null.
			if (orderProduct != null)
			{
				Utils.GetCartId(sessionKey);
				PunchoutDbRepository.AddItem(sessionKey, orderProductId.ToString(), null);
			}
			return GetShoppingCart(sessionKey);
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetProductGroups(string sessionKey)
	{
		return ProcessRequest(() =>
		{
			Watcher.Start();
			Log.Debug("GetProductGroups()");
			Log.Debug(sessionKey);
			var response = new Response();
			Customer customer = Customer.GetBySessionID(sessionKey);
			int cultureId = Customer.GetSelectedCultureId(sessionKey);
			var prevTime = Watcher.Elapsed.TotalSeconds;
			// Only groups with ParentGroupID zero or negative are kept, which is the top level of
			// the raw service data.
			response.ProductGroups = ProductGroupWSConsumer
				.GetProductGroupList(cultureId, customer.uStoreUserId)
				.Where(e => e.ParentGroupID <= 0)
				.Select(e => Utils.Convert(e))
				.ToList();
			Log.DebugFormat("Call uStore WS API to get productGroups time consumed {0}", Watcher.Elapsed.TotalSeconds - prevTime);

			response.ProductGroups = FillGroupImageBase64(response.ProductGroups);
			Watcher.Stop();
			Log.DebugFormat("GetProductGroups web method execution time {0}", Watcher.Elapsed.TotalSeconds);
			return response;
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetSettings(string sessionKey)
	{
		return ProcessRequest(() =>
		{
			Watcher.Start();
			Log.Debug("GetSettings()");

			int cultId = Customer.GetSelectedCultureId(sessionKey);
			var prevTime = Watcher.Elapsed.TotalSeconds;
			var response = new Response()
			{
				Cultures = UStoreDbRepository.GetCultureList(AppSettings.current.StoreID)
				.Select(
					e => new Culture
					{
						ID = e.BaseCultureId,
						CultureCode = Path.GetFileNameWithoutExtension(e.FlagFileName),
						DisplayName = e.NativeLanguageName,
						Selected = e.BaseCultureId == cultId
					}
				).ToList(),
				ShowProductSearch = AppSettings.current.ShowProductSearch,
				ShowPopUpSearch = AppSettings.current.ShowPopUpSearch,
				Localization = Localization.Get(Customer.GetSelectedCultureId(sessionKey)),
			};
			Log.DebugFormat("Create response object inside GetSettings web method with fetching cultureList from uStore database time consumed {0}", Watcher.Elapsed.TotalSeconds - prevTime);
			Watcher.Stop();
			Log.DebugFormat("GetSettings web method execution time {0}", Watcher.Elapsed.TotalSeconds);
			return response;
		});
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetProductsForSearch(string sessionKey, string searchQuery)
	{
		return ProcessRequest(() =>
		{
			Log.Debug("GetProductsForSearch()");
			int cultureId = Customer.GetSelectedCultureId(sessionKey);
			var loc = Localization.Get(cultureId);
			// Search results go through the same permission filter as group browsing.
			var products = UStoreDbRepository.SearchProducts(searchQuery, cultureId, AppSettings.current.StoreID)
				.Select(e => Utils.Convert(e, loc))
				.ToList();
			var userId = GetCurrentUserUstoreId(sessionKey);
			var response = new Response()
			{
				Products = FilterProductsByPermissions(products, userId)
			};
			return response;
		});
	}

	/// <summary>
	/// Keeps a product only if it belongs to at least one group the user may view and is itself
	/// viewable. Example: products 1, 2 and 3 with memberships (1, group 10), (2, group 20) and (3,
	/// group 10). If group 10 is allowed, the candidates are 1 and 3. If only product 1 passes the
	/// product check, only product 1 is returned. Products with no group membership are dropped.
	/// The input order is kept.
	/// </summary>
	private List<Product> FilterProductsByPermissions(List<Product> products, int userId)
	{
		List<int> productIds = products.Select(e => e.ID).ToList();
		List<ProductGroupMembership> productGroupMemberships = UStoreDbRepository.GetProductGroupMemberShipsByProductIds(productIds);
		List<int> productGroupDistinctIds = productGroupMemberships.Select(e => e.ProductGroupID).Distinct().ToList();
		List<int> allowedGroupIds = UStoreDbRepository.FilterAllowedGroupIds(productGroupDistinctIds, userId, Logic.Models.Enums.PermissionType.ViewProductGroup);
		List<int> allowedProductIds = productGroupMemberships
												.Where(m => allowedGroupIds.Contains(m.ProductGroupID))
												.Select(e => e.ProductID)
												.ToList();
		allowedProductIds = UStoreDbRepository.FilterAllowedProductIds(allowedProductIds, userId, Logic.Models.Enums.PermissionType.ViewProduct);
		return products.Where(e => allowedProductIds.Contains(e.ID)).ToList();
	}

	/// <summary>
	/// No Method is given, so this endpoint uses WebInvoke's default POST verb, with a wrapped
	/// body.
	/// </summary>
	[WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
	public Response GetShoppingCart(string sessionKey)
	{
		return ProcessRequest(() =>
		{
			Watcher.Start();
			Log.Debug("GetShoppingCart()");

			var session = PunchoutDbRepository.GetSession(sessionKey, true);
			var cartId = Utils.GetCartId(sessionKey);
			var order = OrderWSConsumer.GetOrder(cartId);
			// The store and its primary currency are read from the cart order, and they drive the
			// price formatting below.
			var store = StoreWSConsumer.GetStore(order.StoreID);
			var currency = CurrencyWSConsumer.GetCurrency(store.PrimaryCurrencyID);
			var cultureId = Customer.GetSelectedCultureId(sessionKey);
			// Only remote order products also recorded in the punchout session are shown.
			var orderProducts = OrderProductWSConsumer.GetOrderProductList(cartId)
				.Where(op => session.OrderProducts.FirstOrDefault(sp => sp.PrimaryId == op.OrderProductID.ToString()) != null).ToList();
			// Formats a price as symbol, two decimals, then abbreviation. For example, "$", 12.5
			// and "USD" give "$12.50 USD".
			Func<decimal, string> formattedPrice = price => string.Format("{0}{1:0.00} {2}", currency.Symbol, price, currency.Abbreviation);
			var cart = new ShoppingCart()
			{
				OrderId = cartId,
				Subtotal = orderProducts.Sum(e => e.QuantityPerRecipient),
				SubtotalPrice = orderProducts.Sum(e => e.ProductPriceSubtotal),
				SubTotalPriceFormatted = formattedPrice(orderProducts.Sum(e => e.ProductPriceSubtotal)),
				TotalPrice = formattedPrice(orderProducts.Sum(e => e.TotalPrice)),
				ShippingCharges = formattedPrice(orderProducts.Sum(e => e.DeliveryPrice)),
				MissingOrderProductIds = new List<string>(),
				OrderProducts = orderProducts
				.Select(
					e =>
					{
						// The product is loaded once per cart line, using the order's StoreID
						// rather than the configured one.
						var product = UStoreDbRepository.GetProduct(e.ProductID, cultureId, order.StoreID);
						var item = new OrderProduct
						{
							ProductId = e.ProductID,
							ProductName = Utils.DisplayNameFormatted(product),
							OrderProductID = e.OrderProductID,
							DeliveryPrice = e.DeliveryPrice,
							QuantityPerRecipient = e.QuantityPerRecipient,
							RecipientNumber = e.NumRecipients,
							SubTotalPrice = e.ProductPriceSubtotal,
							TotalPrice = e.TotalPrice,
							TotalQuantity = e.TotalQuantity,
							TotalPriceFormatted = formattedPrice(e.TotalPrice),
							EnableProofGeneration = product.EnableProofGeneration,
							IsRecipientList = e.RecipientListID != -1,
							IsPack = product.IsPack,
							UnitAmount = product.ProductUnitAmount,
							ItemInfo = new ProductUnitInfo { Plural = e.QuantityPerRecipient > 1, Name = product.ProductUnitItemType.Name, PluralName = product.ProductUnitItemType.PluralName }
						};
						// Pack unit names are filled only for pack products. For other products
						// PackInfo stays unset.
						if (product.IsPack)
						{
							item.PackInfo = new ProductUnitInfo { Plural = e.QuantityPerRecipient > 1, Name = product.ProductUnitType.Name, PluralName = product.ProductUnitType.PluralName };
						}
						return item;
					}
				)
				.ToList()
			};
			// Lists the session entries with no matching order product in the cart, for example
			// ones deleted remotely or belonging to another order.
			cart.MissingOrderProductIds = session.OrderProducts
			.Where(e => !cart.OrderProducts.Any(op => op.OrderProductID.ToString() == e.PrimaryId))
			.Select(e => e.PrimaryId)
			.ToList();
			Watcher.Stop();
			Log.DebugFormat("GetShoppingCart web method execution time {0}", Watcher.Elapsed.TotalSeconds);
			return new Response() { ShoppingCart = cart };
		});
	}

	[WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
	public void SetCultureId(string sessionKey, int cultureId)
	{
		// This method is not wrapped in ProcessRequest, so its exceptions are not turned into a
		// Response.
		Customer customer = Customer.GetBySessionID(sessionKey);
		customer.SelectedCultureId = cultureId;

	}

	

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response AddQuantityOfOrderProductToCart(string sessionKey, int productId, int quantity)
	{
		return ProcessRequest(() =>
		{
			// The id stays 0 if creation fails, and the rollback in the catch then receives 0.
			int orderProductId = 0;
			try
			{
				Log.DebugFormat("AddOrderProductToCart()");
				int orderId = Utils.GetCartId(sessionKey);
				Log.DebugFormat("OrderId: {0}", orderId);
				Log.DebugFormat("ProductId: {0}", productId);
				Log.DebugFormat("SessionKey: {0}", sessionKey);
				// The steps run in order: create the order product in the cart order, set its
				// quantity, set void delivery, then record it in the session through
				// AddOrderProduct. The cart response from AddOrderProduct is not used.
				orderProductId = OrderProductWSConsumer.CreateOrderProduct(productId, orderId);
				Log.DebugFormat("AddOrderProduct() Success");
				OrderProductWSConsumer.AddQuantityOfOrderProductToCart(orderProductId, orderId, quantity);
				OrderProductWSConsumer.SetDelivery(orderProductId, (int)Logic.Models.Enums.DeliveryMethod.Void, (int)Logic.Models.Enums.DeliveryProvider.Void_Delivery);
				Log.DebugFormat("OrderProductWSConsumer.AddOrderProductToCart Success");
				AddOrderProduct(sessionKey, orderProductId);
				// An empty ExcMessage marks success for this endpoint.
				return new Response { ExcMessage = "" };
			}
			catch (Exception e)
			{
				Log.DebugFormat("AddQuantityOfProductToCart Exception: {0}", e);
				// Rolls back through DeleteOrderProduct. That removes the remote order product
				// only if it is in the cart, and removes the session entry in any case.
				DeleteOrderProduct(sessionKey, orderProductId);
				Log.DebugFormat("DeleteOrderProduct Success");
				return new Response { ExcMessage = e.Message };
			}
		});
	}

	private int GetCurrentUserUstoreId(string sessionKey)
	{
		return GetCurrentUser(sessionKey).uStoreUserId;
	}

	private Customer GetCurrentUser(string sessionKey)
	{
	    // Logs the session key before looking up the customer.
	    Log.Debug(sessionKey);
		return Customer.GetBySessionID(sessionKey);
	}

	[WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
	public Response GetProductGroupsList(string sessionKey) 
	{
		return ProcessRequest(() =>
		{
			Watcher.Start();
			Log.Debug("GetProductGroupsList()");
			Log.Debug(sessionKey);
			var response = new Response();
			Customer customer = Customer.GetBySessionID(sessionKey);
			int cultureId = Customer.GetSelectedCultureId(sessionKey);
			var prevTime = Watcher.Elapsed.TotalSeconds;
			// Unlike GetProductGroups, this returns the user's full group list at every level,
			// with images attached.
			response.ProductGroupsList = ProductGroupWSConsumer
				.GetProductGroupList(cultureId, customer.uStoreUserId)
				.Select(e => Utils.Convert(e))
				.ToList();
			Log.DebugFormat("Call uStore WS API to GetProductGroupsList time consumed {0}", Watcher.Elapsed.TotalSeconds - prevTime);
			response.ProductGroupsList = FillGroupImageBase64(response.ProductGroupsList);
			Watcher.Stop();
			Log.DebugFormat("GetProductGroupsList web method execution time {0}", Watcher.Elapsed.TotalSeconds);
			return response;
		});
	}

	/// <summary>
	/// Attaches image data to the given groups in place and returns the same list. The group rows,
	/// including their image file names, are read from the database once for all groups.
	/// </summary>
	private IList<ProductGroup> FillGroupImageBase64(IList<ProductGroup> productGroups)
	{
		var productGroupList = UStoreDbRepository.GetProductGroupList();
		Log.Info($"Path to images");
		foreach (var itemGroup in productGroups)
		{
			// The folder is built per store and per group. For example, StoreID 5 and group 12
			// give SharedDirectory\ProductGroupImages\Store_5\ProductGroup_12.
			var productGroupImageFolder = $@"{AppSettings.current.SharedDirectory}\ProductGroupImages\Store_{AppSettings.current.StoreID}\ProductGroup_{itemGroup.ID}";
			var fileName = productGroupList.FirstOrDefault(q => q.ProductGroupID == itemGroup.ID)?.ImageFileName;
			Log.Info(productGroupImageFolder);
			// An image is read only when the folder exists and the database row has a non-empty
			// file name. Otherwise ImageBase64 is left as it was. A named file missing from an
			// existing folder throws, and ProcessRequest reports the error.
			if (Directory.Exists(productGroupImageFolder) && !string.IsNullOrEmpty(fileName))
			{
				var filePath = $@"{productGroupImageFolder}\{fileName}";
				var imgBytes = File.ReadAllBytes(filePath);
				// The whole file is read into memory and encoded as Base64 for embedding in the
				// JSON response.
				itemGroup.ImageBase64 = Convert.ToBase64String(imgBytes);
				Log.Info(itemGroup.ImageBase64);
			}
		}
		return productGroups;
	}

	/// <summary>
	/// The logger is named after the declaring type, which is resolved by reflection.
	/// </summary>
	private ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	private PunchoutDbRepository PunchoutDbRepository = new PunchoutDbRepository();
	private UStoreDbRepository UStoreDbRepository = new UStoreDbRepository();
	/// <summary>
	/// One Stopwatch is shared by all timing in this instance. Restart zeroes it, while Start
	/// resumes from the current elapsed value and Stop keeps that value.
	/// </summary>
	private Stopwatch Watcher = new Stopwatch();
}
}
