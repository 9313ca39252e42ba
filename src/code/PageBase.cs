/*
 * Gives pages a permission check: VerifyPermission reads the signed-in user's row for one
 * permission and sets the view and add flags that derived pages read.
 */
using System.Data;

public class PageBase : System.Web.UI.Page
{
    protected bool pageView, pageAdd;

    // sets pageView and pageAdd from the signed-in user's row of user_permissions
    protected void VerifyPermission(int permission_id)
    {
        // Both flags start false, so a missing session or row denies both.
        pageView = pageAdd = false;
        if (Session["user_id"] == null) return;
        DataTable dt = control.define_db2().get_data(
            "select p_view, p_add from user_permissions where user_id=@0 and permission_id=@1",
            Session["user_id"], permission_id);
        if (dt.Rows.Count == 0) return;
        pageView = (long)dt.Rows[0]["p_view"] == 1;
        pageAdd = (long)dt.Rows[0]["p_add"] == 1;
    }
}
