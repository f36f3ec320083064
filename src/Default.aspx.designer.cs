namespace Jquery_Asp.Net
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm frmAdd;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtName;

        protected global::System.Web.UI.HtmlControls.HtmlInputText txtAge;
    }
}
