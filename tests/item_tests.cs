/*
 * Tests the page methods that the item pages call by POST with a JSON body, signed in as seeded
 * users. on_page opens the page first to assert the user may see it, call joins the status code
 * and body into one string, and qty builds the arguments for ProcessRequest_qty.
 */
using System.Net;
using System.Text;
using Xunit;

[Collection("site")]
public class item_tests(site site)
{
    async Task<HttpClient> on_page(string user, string password, string page)
    {
        var c = await site.signed_in(user, password);
        Assert.Equal(HttpStatusCode.OK, await site.status(c, "/pages/" + page + ".aspx"));
        return c;
    }

    // calls a page method as the page's script does and answers the JSON it gets
    static async Task<string> call(HttpClient c, string page, string method, string json)
    {
        var r = await c.PostAsync("/pages/" + page + ".aspx/" + method, new StringContent(json, Encoding.UTF8, "application/json"));
        // The joined string lets one assertion check both, e.g. 200 {"d":null}; page methods wrap
        // their answer in "d".
        return (int)r.StatusCode + " " + await r.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// qty("box") asks for item 1 in box units, USD, branch 1, not a return, with b_tr_id "0".
    /// </summary>
    static string qty(string unit, string currency = "USD", bool is_back = false, string b_tr_id = "0") =>
        $"{{\"item_id_\":\"1\",\"unit_name_\":\"{unit}\",\"curr_name_\":\"{currency}\",\"tr_type_\":\"1\"," +
        $"\"is_back_\":{is_back.ToString().ToLower()},\"branch_id_\":\"1\",\"b_tr_id\":\"{b_tr_id}\"}}";

    [Fact]
    public async Task item_id_answers_the_companys_item()
    {
        var c = await on_page("admin", "admin", "add_inv");
        Assert.Equal("200 {\"d\":[\"1\",\"Sugar\"]}", await call(c, "add_inv", "ProcessRequest_item_id", "{\"item_name_\":\"Sugar\"}"));
        // Salt and an empty name both match no item, so the answer is null.
        Assert.Equal("200 {\"d\":null}", await call(c, "add_inv", "ProcessRequest_item_id", "{\"item_name_\":\"Salt\"}"));
        Assert.Equal("200 {\"d\":null}", await call(c, "add_inv", "ProcessRequest_item_id", "{\"item_name_\":\"\"}"));
        // other signs in with a different company, so the same name Sugar gives null: the lookup
        // is per company.
        var other = await on_page("other", "o", "add_inv");
        Assert.Equal("200 {\"d\":null}", await call(other, "add_inv", "ProcessRequest_item_id", "{\"item_name_\":\"Sugar\"}"));
    }

    [Fact]
    public async Task units_answers_the_items_units()
    {
        var c = await on_page("admin", "admin", "add_move");
        // Units come in u_val order, so piece comes before box.
        Assert.Equal("200 {\"d\":[{\"id\":1,\"name\":\"piece\"},{\"id\":2,\"name\":\"box\"}]}",
            await call(c, "add_move", "ProcessRequest_units", "{\"item_id_\":1}"));
    }

    [Fact]
    public async Task qty_answers_the_stock_in_the_unit()
    {
        // add_adj answers 3 for the first value where add_inv and add_move answer 0; the second
        // value is 2 on all three pages.
        foreach (var (page, answer) in new[] { ("add_inv", "[\"0\",\"2\"]"), ("add_move", "[\"0\",\"2\"]"), ("add_adj", "[\"3\",\"2\"]") })
        {
            var c = await on_page("admin", "admin", page);
            Assert.Equal("200 {\"d\":" + answer + "}", await call(c, page, "ProcessRequest_qty", qty("box")));
            // crate is not a unit of item 1, so the method fails with a 500.
            Assert.StartsWith("500 ", await call(c, page, "ProcessRequest_qty", qty("crate")));
        }
    }

    [Fact]
    public async Task bill_price_is_the_latest_in_the_currency_or_the_returned_bills()
    {
        var c = await on_page("admin", "admin", "add_bill");
        // add_bill answers three values; in EGP each is the USD value divided by 50, e.g. 72 →
        // 1.44 and 48 → 0.96.
        Assert.Equal("200 {\"d\":[\"72\",\"2\",\"48\"]}", await call(c, "add_bill", "ProcessRequest_qty", qty("box")));
        Assert.Equal("200 {\"d\":[\"1.44\",\"2\",\"0.96\"]}", await call(c, "add_bill", "ProcessRequest_qty", qty("box", "EGP")));
        // With is_back and bill 1 the first value comes from that bill, 60, instead of the latest
        // bill's 72.
        Assert.StartsWith("200 {\"d\":[\"60\",", await call(c, "add_bill", "ProcessRequest_qty", qty("box", "USD", true, "1")));
    }
}
