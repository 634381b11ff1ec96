namespace dalteTra
{
    public partial class Cancel
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
