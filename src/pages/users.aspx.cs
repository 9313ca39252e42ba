/*
 * Checks list_users on first load and redirects to login when pageAdd, not pageView, is false, and
 * uses the mobile master page on mobile devices.
 */
using System;
using System.Web.UI;

public partial class pages_users : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VerifyPermission((int)enums.Permissions.list_users);
            if (!pageAdd) Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
        }
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Reset first so the flag tracks only the current request's device.
        Session["mobile"] = null;
        if (Request.Browser.IsMobileDevice)
        {
            this.MasterPageFile = "~/Main2.Master";
            Session["mobile"] = "1";
        }
    }
}
