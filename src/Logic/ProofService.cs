/*
 * Builds the proof view of one ordered product. The constructor loads the order product, then its
 * product in the given culture, then that product's document and the order product's proof list.
 * From these it picks a file extension and MIME type and, when proof generation is enabled,
 * downloads the pages of the latest-dated proof. GetPageOrThumbnail then serves one page of that
 * proof or falls back to the product thumbnail.
 */
using System.Linq;
using System.Web;
using System.IO;
using dalteTra.Logic.DAL.Repository.uStoreWsApi;
using dalteTra.Logic.Models.Enums;

namespace dalteTra.Logic
{
    public class ProofService
    {

#region Properties
        public int Id { get; set; }

        public OrderProductWS.Proof Proof { get; set; }

        public byte[][] Pages { get; set; }

        public string ContentType { get; set; }

        public int PagesCount { get; set; }

        public OrderProductWS.OrderProduct OrderProduct { get; set; }

        public ProductWS.Product Product { get; set; }

        public DocumentWS.Document Document { get; set; }

        public int CultureId { get; set; }
#endregion


        public ProofService(int orderProductId, int cultureId)
        {
            this.CultureId = cultureId;
            // Each lookup needs the result of the one before it, so the order product, product and
            // document must be loaded in this order.
            this.OrderProduct = OrderProductWSConsumer.GetOrderProduct(orderProductId);
            this.Product = ProductWSConsumer.GetProduct(this.OrderProduct.ProductID, cultureId);
            this.Document = DocumentWSConsumer.GetDocument(this.Product.DocumentID);
            
            OrderProductWS.Proof[] proofs = OrderProductWSConsumer.GetProofList(orderProductId);
            // get content type
            string extension = string.Empty;
            // Document type 1 takes the extension from the newest successful proof, falling back
            // to the product's default proof type name and then to "pdf", also when there is no
            // successful proof or no proof list.
            if (this.Document.DocTypeID == (int)DocumentType.Dynamic)
            {
                extension = proofs?.Where(e => e.IsProofSuccessful)
                    .OrderByDescending(e => e.ProofID)
                    .FirstOrDefault()
                    ?.FileExtension?.TrimStart('.');
                if (string.IsNullOrWhiteSpace(extension)) extension = ((ProofType)Product.DefaultProofType).ToString().ToLower();
                if (string.IsNullOrWhiteSpace(extension)) extension = "pdf";
            }
            else if (this.Document.DocTypeID == (int)DocumentType.Static)
            {
                // A static document takes the extension of its proof file path, keeping its case.
                // For example, "a/b.PDF" gives "PDF", unlike the lowercased value used for dynamic
                // documents.
                extension = Path.GetExtension(Document.StaticDocProofLocation).TrimStart('.');
            }
            // For any other document type the extension stays empty, so only "." is left.
            extension = "." + extension;
            if (this.Product.EnableProofGeneration)
            {
                // GetMimeMapping looks only at the extension, so "xyz" is just a placeholder file
                // name. For example, "xyz.pdf" maps to "application/pdf". ContentType stays null
                // when proof generation is disabled.
                this.ContentType = MimeMapping.GetMimeMapping("xyz" + extension);

                if (proofs != null && proofs.Count() > 0)
                {
                    // The proof shown is the one with the latest ProofDate, which can differ from
                    // the successful proof with the highest ProofID that chose the extension
                    // above.
                    this.Proof = proofs.OrderBy(p => p.ProofDate).LastOrDefault();


                    if (this.Document.DocTypeID == (int)DocumentType.Dynamic)
                    {

                        // A dynamic proof is downloaded only when it has a positive job id and
                        // succeeded; otherwise Pages stays null and PagesCount stays zero.
                        if (this.Proof.UProduceProofJobID > 0 && this.Proof.IsProofSuccessful)
                        {
                            this.Pages = ProductionWSConsumer.DownloadProof(this.Proof.ProofID);
                            this.Id = this.Proof.ProofID;
                            this.PagesCount = this.Pages.Count();
                        }
                    }
                    else if (this.Document.DocTypeID == (int)DocumentType.Static)
                    {
                        // A static proof is downloaded without checking the job id or the success
                        // flag.
                        this.Pages = ProductionWSConsumer.DownloadProof(this.Proof.ProofID);
                        this.Id = this.Proof.ProofID;
                        this.PagesCount = this.Pages.Count();
                    }
                }
                 
            }
        }

        public byte[] GetPageOrThumbnail(int page)
        {
            byte[] retVal = new byte[0];

            // Pages are zero-based. With three pages, a request for page 3 fails the length check
            // and falls through to the thumbnail.
            if (this.Proof != null && this.Pages != null && this.Pages.Length > page)
                retVal = this.Pages[page];
            
            // An empty page byte array is treated like a missing page and replaced by the product
            // thumbnail.
            if (retVal.Length == 0 ) retVal = ProductWSConsumer.GetProductThumbnail(this.Product.ProductID);

            return retVal;
        }
    }
}
