/*
 * Checks account_list on first load and redirects to login, carrying the encoded current URL, when
 * pageAdd is false, not pageView.
 */
using System;
using System.Web.UI;

public partial class pages_excel_import_account : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
                VerifyPermission((int)enums.Permissions.account_list);
                if (!pageAdd) Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
            

        }
    }
}
