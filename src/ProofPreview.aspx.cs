/*
 * Page that builds a ProofService for the order product and culture given by the opId and cId
 * request values. The service is kept in a public property; a missing or non-numeric value makes
 * Int32.Parse throw.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using dalteTra.Logic;

namespace dalteTra
{
	public class ProofPreview : System.Web.UI.Page
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		public ProofService ProofService { get; set; }
		
		protected void Page_Load(object sender, EventArgs e)
		{
			var reqParams = Request.Params;

			ProofService = new ProofService(Int32.Parse(reqParams["opId"]), Int32.Parse(reqParams["cId"]));
		}
	}
}
