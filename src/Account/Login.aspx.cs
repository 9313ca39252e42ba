/*
 * Signs a user in by looking up the name and password pair in users, keeping the row's id and
 * comp_id in the session, then redirecting to the url query value or showing a greeting.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

public partial class Account_Login : System.Web.UI.Page
{
    protected TextBox user_name, password;
    protected Label msg;

    protected void login_Click(object sender, EventArgs e)
    {
        DataTable dt = control.define_db2().get_data("select id, comp_id from users where name=@0 and password=@1",
            user_name.Text, password.Text);
        // All three cases give the same message.
        if (user_name.Text.Length == 0 || password.Text.Length == 0 || dt.Rows.Count == 0)
        {
            msg.Text = "Wrong user name or password.";
            return;
        }
        // VerifyPermission returns early when user_id is missing.
        Session["user_id"] = dt.Rows[0]["id"];
        Session["comp_id"] = dt.Rows[0]["comp_id"];
        if (Request.QueryString["url"] != null) Response.Redirect(Request.QueryString["url"]);
        msg.Text = "Signed in as " + user_name.Text + ".";
    }
}
