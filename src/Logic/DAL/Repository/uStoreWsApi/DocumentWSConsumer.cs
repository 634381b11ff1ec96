/*
 * Fetches one document by id from the Document SOAP service, using a per-call client and the admin
 * credentials from AppSettings.current.
 */
using dalteTra.DocumentWS;
using dalteTra.Logic.BLL.Base;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public static class DocumentWSConsumer
    {
        public static Document GetDocument(int documentId)
        {
            using (DocumentWSSoapClient service = new DocumentWSSoapClient())
            {
                return service.GetDocument(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, documentId);

            }
        }
    }
}
