/*
 * Checks the Print permission on first load, redirecting to login with the return URL when
 * pageView is false, and uses the mobile master page for mobile browsers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class pages_report_docs : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VerifyPermission((int)enums.Permissions.Print);
            if (!pageView) Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
          
        }
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Cleared on each request so the flag always reflects the current device.
        Session["mobile"] = null;
        if (Request.Browser.IsMobileDevice)
        {
            this.MasterPageFile = "~/Main2.Master";
            Session["mobile"] = "1";
        }
    }
}
