using System.Web;

namespace dalteTra.Logic.Models.Enums
{
    /// <summary>
    /// Explicit numbers start at 1 and run without gaps to 14, so a value read back from the store
    /// maps to one member; appending new kinds keeps existing numbers stable.
    /// </summary>
    public enum DocumentType
    {
        //Dynamic
        Dynamic = 1,
        //Static
        Static = 2,
        //Email
        Email = 3,
        //Uploaded
        Uploaded = 4,
        //Composite
        Composite = 5,
        //DynamicWithPurl
        DynamicWithPurl = 6,
        //EmailWithPurl
        EmailWithPurl = 7,
        //XMCircleProject
        XMCircleProject = 8,
        //Print touch point
        PrintTouchPoint = 9,
        //Email touch point
        EmailTouchPoint = 10,
        //Web touch point
        WebTouchPoint = 11,
        //Pdf on demand touch point
        PdfOnDemandTouchPoint = 12,
        //Triggered Email touch point
        TriggeredEmailTouchPoint = 13,
        //Kit
        KitDocument = 14
    }
}
