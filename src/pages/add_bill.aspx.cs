/*
 * Backs the bill and note entry page. The query string t picks which permission is checked on
 * first load, and the item balance table is then cached in session. The web methods resolve item
 * names, list units, and return three strings for a chosen item and unit: its price for the
 * transaction type, its on-hand quantity converted to that unit from the cached table, and a
 * second price looked up with type 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class pages_add_bill : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
        // Also skipped on callbacks, so the permission check and the balance reload run only on a
        // plain first request.
        if (!IsPostBack && !IsCallback)
        {
            // When t is "1" or absent, add_note is checked; any other t value checks add_bill.
            if (Request.QueryString["t"] != null)
            {
                if (Request.QueryString["t"] == "1")
                    VerifyPermission((int)enums.Permissions.add_note);
                else
                    VerifyPermission((int)enums.Permissions.add_bill);
            }
            else
                VerifyPermission((int)enums.Permissions.add_note);
            if (!pageView) Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
            Session["item_balance"] = control.define_db2().get_item_balance();
        }
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Session["mobile"] = null;
        if (Request.Browser.IsMobileDevice)
        {
            this.MasterPageFile = "~/Main2.Master";
            Session["mobile"] = "1";
        }
    }
    [System.Web.Services.WebMethod]
    public static string[] ProcessRequest_qty(string item_id_,
        string unit_name_, string curr_name_,
        string tr_type_, bool is_back_, string branch_id_,
        string b_tr_id)
    {
        DB.fun db = control.define_db2();
        // int.Parse throws if tr_type_ is not an integer. b_tr_id is passed only when is_back_ is
        // true, and "0" is sent otherwise.
        double item_price_ = db.get_item_price(
            item_id_, curr_name_,
            int.Parse(tr_type_), is_back_, is_back_ ? b_tr_id : "0", int.Parse(tr_type_), unit_name_);
        double qty_ = 0;
        long item_id_num_;
        long.TryParse(item_id_, out item_id_num_);
        long br_id_num_;
        long.TryParse(branch_id_, out br_id_num_);
        // The balance is divided by u_val, so item_qty 30 with u_val 6 becomes 5.
        double u_val_ = double.Parse(db.excute_query("select a.u_val from unit_item a,units b where a.unit_id=b.id "
            + " and a.item_id=" + item_id_num_ + " and b.name='" + (unit_name_ ?? "").Replace("'", "''") + "' "));
        DataTable dt1 = HttpContext.Current.Session["item_balance"] as DataTable;
        if (dt1 != null)
        {
            DataRow[] dr1 = dt1.Select(string.Format("item_id={0} and br_id={1}", item_id_num_, br_id_num_));
            // Only the first matching row is used; without a match or a cached table the quantity
            // is 0.
            if (dr1.Length > 0)
                qty_ = double.Parse(dr1[0]["item_qty"].ToString()) / u_val_;
        }
        // Repeats the lookup with type 2 for both type arguments whatever tr_type_ is, and returns
        // the result as the third element.
        double last_item_price = db.get_item_price(
           item_id_, curr_name_,
           2, is_back_, is_back_ ? b_tr_id : "0", 2, unit_name_);
        return new string[] { item_price_.ToString(), qty_.ToString(), last_item_price.ToString() };
    }
    [System.Web.Services.WebMethod]
    public static string[] ProcessRequest_item_id(string item_name_)
    {
        if (item_name_ == null || item_name_.Length == 0) return null;
        return control.define_db2().get_item_id(item_name_,
            System.Web.HttpContext.Current.Session["comp_id"].ToString());
    }
    [System.Web.Services.WebMethod]
    public static System.Collections.IEnumerable ProcessRequest_units(int item_id_)
    {
        return DataProvider.GetUnits(item_id_);
    }
}
