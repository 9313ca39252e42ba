/*
 * On first load, checks the backup permission and redirects to login with the encoded return URL
 * when pageAdd is false.
 */
using System;
public partial class pages_backup_db : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VerifyPermission((int)enums.Permissions.backup);
            if (!pageAdd) Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));


        }

    }
}
