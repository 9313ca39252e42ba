/*
 * On first load, checks Print and redirects to login with the encoded current URL when pageView is
 * false.
 */
using System;
using System.Web.UI;

public partial class pages_print_bill : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VerifyPermission((int)enums.Permissions.Print);
            if (!pageView) Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));

        }
    }
}
