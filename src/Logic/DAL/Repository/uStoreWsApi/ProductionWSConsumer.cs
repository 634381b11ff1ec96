/*
 * Downloads a proof's content as an array of byte arrays from the Production SOAP service,
 * returned unchanged, using admin credentials from AppSettings.current.
 */
using dalteTra.DocumentWS;
using dalteTra.Logic.BLL.Base;
using dalteTra.ProductionWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public static class ProductionWSConsumer
    {
        public static byte[][] DownloadProof(int proofId)
        {
            using (ProductionWSSoapClient service = new ProductionWSSoapClient())
            {
                return service.DownloadProof(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, proofId);

            }
        }
    }
}
