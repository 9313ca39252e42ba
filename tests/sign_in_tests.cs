/*
 * Tests sign-in and page access through the running site: the redirect for anonymous users, the
 * pages an admin sees, denial by permission, failed sign-ins and the master page chosen by user
 * agent.
 */
using System.Net;
using Xunit;

[Collection("site")]
public class sign_in_tests(site site)
{
    [Fact]
    public async Task not_signed_in_is_sent_to_sign_in_and_back()
    {
        var c = site.browser();
        var r = await c.GetAsync("/pages/report_daily.aspx");
        // browser() does not follow redirects, so the 302 and its Location can be read here.
        Assert.Equal(HttpStatusCode.Found, r.StatusCode);
        string login = r.Headers.Location.OriginalString;
        Assert.StartsWith("/Account/Login.aspx?url=", login);
        r = await site.sign_in(c, "admin", "admin", login);
        // After sign-in the login page redirects to the url it was handed, as an absolute address.
        Assert.Equal(site.root + "/pages/report_daily.aspx", r.Headers.Location.OriginalString);
        Assert.Contains("<h1>report daily</h1>", await c.GetStringAsync(r.Headers.Location));
    }

    [Fact]
    public async Task admin_opens_every_page()
    {
        var c = await site.signed_in("admin", "admin");
        var pages = Directory.GetFiles(Path.Combine(site.repo, "src", "pages"), "*.aspx");
        // The count pins the page set: adding or removing an .aspx under src/pages means changing
        // this number.
        Assert.Equal(27, pages.Length);
        foreach (string page in pages.Select(Path.GetFileNameWithoutExtension))
        {
            string html = await c.GetStringAsync("/pages/" + page + ".aspx");
            Assert.Contains("<title>Main</title>", html);
            // Each heading is the file name with underscores as spaces, e.g. report_daily → report
            // daily.
            Assert.Contains("<h1>" + page.Replace('_', ' ') + "</h1>", html);
        }
    }

    [Fact]
    public async Task view_without_add_opens_only_view_pages()
    {
        var c = await site.signed_in("viewer", "v");
        // viewer may open units but is redirected away from users and report_daily.
        Assert.Equal(HttpStatusCode.OK, await site.status(c, "/pages/units.aspx"));
        Assert.Equal(HttpStatusCode.Found, await site.status(c, "/pages/users.aspx"));
        Assert.Equal(HttpStatusCode.Found, await site.status(c, "/pages/report_daily.aspx"));
    }

    [Fact]
    public async Task add_bill_checks_add_note_for_t_1()
    {
        var c = await site.signed_in("biller", "b");
        // For biller the t value decides which permission is checked: t=2 opens, t=1 is refused.
        Assert.Equal(HttpStatusCode.OK, await site.status(c, "/pages/add_bill.aspx?t=2"));
        Assert.Equal(HttpStatusCode.Found, await site.status(c, "/pages/add_bill.aspx?t=1"));
    }

    [Fact]
    public async Task wrong_password_or_empty_name_stays_on_sign_in()
    {
        var c = site.browser();
        foreach (var (user, password) in new[] { ("admin", "wrong"), ("", "admin") })
        {
            var r = await site.sign_in(c, user, password);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("Wrong user name or password.", await r.Content.ReadAsStringAsync());
        }
        // The failed attempts leave no session, so a protected page still redirects.
        Assert.Equal(HttpStatusCode.Found, await site.status(c, "/pages/units.aspx"));
    }

    [Fact]
    public async Task mobile_browser_gets_main2()
    {
        // An iPhone user agent gets the Main2 master page; the default Firefox agent below gets
        // Main.
        var mobile = site.browser("Mozilla/5.0 (iPhone; U; CPU iPhone OS 2_2 like Mac OS X; en-us) AppleWebKit/525.18.1 (KHTML, like Gecko) Version/3.1.1 Mobile/5H11 Safari/525.20");
        await site.sign_in(mobile, "admin", "admin");
        Assert.Contains("<title>Main2</title>", await mobile.GetStringAsync("/pages/units.aspx"));
        var desktop = await site.signed_in("admin", "admin");
        Assert.Contains("<title>Main</title>", await desktop.GetStringAsync("/pages/units.aspx"));
    }
}
