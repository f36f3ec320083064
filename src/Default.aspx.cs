/*
 * A request with a "name" parameter is answered with JSON instead of the page: that parameter is
 * parsed as a URL-encoded form string, and its name and age fields are sent back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Script.Serialization;
using Jquery_Asp.Net.App_Utilities;



namespace Jquery_Asp.Net
{
    public partial class _Default : System.Web.UI.Page
    {
       
        public struct test
        {
            public string Name { get; set; }
            public string Age { get; set; }
           
        }

        protected void Page_Load(object sender, EventArgs e)
        {
           
            if   (Request.Params["name"]!= null)
            {
                JQDeSeriazile form =
                 new JQDeSeriazile(Request.Params["name"]);

                // The indexer returns null only when the whole string is empty, and a missing key
                // gives "", so either way the field falls back to "".
                string name = form[txtName.UniqueID]?.Value ?? "";
                string age = form[txtAge.UniqueID]?.Value ?? "";
                Response.Write(new JavaScriptSerializer().Serialize(new test { Name = name, Age = age }));
                // Ending the response here keeps the page's HTML out of the JSON reply.
                Response.End();
            }
        }
    }
}
