/*
 * On first load, checks list_offer and redirects to login with the encoded current URL when
 * pageView is false.
 */
using System;
using System.Web;
using System.Web.UI;
public partial class pages_print_offer : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VerifyPermission((int)enums.Permissions.list_offer);
            if (!pageView) Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
        }
    }
}
