/*
 * Runs the Print permission check only on the first request, and redirects to login with the
 * encoded current URL as url when pageView is false.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class pages_print_doc : PageBase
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
