using System.Web;

namespace dalteTra.Logic.Models.Enums
{
    /// <summary>
    /// JPG is 0, so an unset ProofType field reads as JPG.
    /// </summary>
    public enum ProofType
    {
        //JPG (ActiveX)
        JPG = 0,
        //PDF (PDFX.ocx)
        PDF = 1,
        //Whole proofSet object (term uses to ACF)
        ProofSet = 2 
    }
}
