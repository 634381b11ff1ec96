/*
 * Streams one proof page or thumbnail for an order product. It answers 403 when the punch-out
 * database does not hold that product. Int32.Parse throws when opId, cId or page is missing or
 * non-numeric. When proof generation is off for the product, nothing is written and the response
 * body is empty.
 */
using log4net;
using System;
using System.Web;
using dalteTra.Logic;
using dalteTra.Logic.DAL.Repository.Db;
using uStoreWsApi = dalteTra.Logic.DAL.Repository.uStoreWsApi;
using dalteTra.OrderProductWS;

namespace dalteTra
{
	/// <summary>
	/// Summary description for ProofHandler
	/// </summary>
	public class ProofHandler : IHttpHandler
	{
		public void ProcessRequest(HttpContext context)
		{
			var reqParams = context.Request.Params;
			int opId = Int32.Parse(reqParams["opId"]);
			int cId = Int32.Parse(reqParams["cId"]);
			var page = Int32.Parse(reqParams["page"]);

			// Proofs are served only for order products that a punch-out session holds.
			if (!new PunchoutDbRepository().HasItem(opId.ToString()))
			{
				context.Response.StatusCode = 403;
				return;
			}

			OrderProduct orderProduct = uStoreWsApi.OrderProductWSConsumer.GetOrderProduct(opId);
			var ProofService = new ProofService(orderProduct.OrderProductID, cId);

			if (ProofService.Product.EnableProofGeneration)
			{
				byte[] result = ProofService.GetPageOrThumbnail(page);
				context.Response.ContentType = ProofService.ContentType;
				context.Response.BinaryWrite(result);
				context.Response.Flush();
			}
		}

		public bool IsReusable
		{
			get
			{
				return false;
			}
		}
	}
}
