/*
 * Runs one site shared by every test in the site collection: the constructor builds a SQLite file
 * in a temp directory, starts start.sh on it through PROGRAM_DB and waits until the login page
 * answers, and Dispose stops the server and deletes the directory. browser, sign_in and signed_in
 * give each test a client with its own cookies; status fetches one path.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// Starts the site with ./start.sh on port 18080 over a fresh database: schema.sql and rows.sql.
public class site : IDisposable
{
    public const string root = "http://127.0.0.1:18080";
    /// <summary>
    /// find_repo climbs parent directories until one holds start.sh.
    /// </summary>
    public static readonly string repo = find_repo(AppContext.BaseDirectory);
    readonly string dir = Directory.CreateTempSubdirectory().FullName;
    readonly Process server;

    static string find_repo(string d) => File.Exists(Path.Combine(d, "start.sh")) ? d : find_repo(Path.GetDirectoryName(d));

    static void sh(string command) => Process.Start("bash", new[] { "-c", command }).WaitForExit();

    public site()
    {
        string db = Path.Combine(dir, "program.db");
        // schema.sql runs before rows.sql, so the tables exist before the test rows go in.
        sh($"cat '{repo}/src/App_Data/schema.sql' '{repo}/tests/rows.sql' | sqlite3 '{db}'");
        var start = new ProcessStartInfo("bash", new[] { Path.Combine(repo, "start.sh"), "18080" });
        // control.define_db2 reads PROGRAM_DB, so the site uses this file instead of the
        // web.config connection.
        start.Environment["PROGRAM_DB"] = db;
        server = Process.Start(start);
        // Polls once a second for up to five minutes; a server that has exited fails at once.
        var deadline = DateTime.Now.AddMinutes(5);
        while (!answers())
        {
            if (DateTime.Now > deadline || server.HasExited) throw new Exception("the site did not start");
            Thread.Sleep(1000);
        }
    }

    static bool answers()
    {
        using var c = new HttpClient();
        // A refused connection surfaces through Result as an AggregateException and means the site
        // is not up yet.
        try { return c.GetAsync(root + "/Account/Login.aspx").Result.IsSuccessStatusCode; }
        catch (AggregateException) { return false; }
    }

    public void Dispose()
    {
        sh("kill " + server.Id);
        server.WaitForExit(10000);
        Directory.Delete(dir, true);
    }

    public HttpClient browser(string user_agent = "Mozilla/5.0 (X11; Linux x86_64) Firefox/140.0")
    {
        // Redirects are not followed, so tests can assert 302s and Location headers.
        var c = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(root) };
        c.DefaultRequestHeaders.Add("User-Agent", user_agent);
        return c;
    }

    // fills in and sends the sign-in form as a browser does
    public async Task<HttpResponseMessage> sign_in(HttpClient c, string user, string password, string login = "/Account/Login.aspx")
    {
        string form = await c.GetStringAsync(login);
        // Copies the hidden ASP.NET fields such as __VIEWSTATE from the form, so the postback is
        // accepted.
        var fields = Regex.Matches(form, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        // The ctl00$main$ prefix is the naming path of the controls as rendered in the form.
        fields["ctl00$main$user_name"] = user;
        fields["ctl00$main$password"] = password;
        fields["ctl00$main$login"] = "Sign in";
        return await c.PostAsync(login, new FormUrlEncodedContent(fields));
    }

    public async Task<HttpClient> signed_in(string user, string password)
    {
        var c = browser();
        // Login shows the greeting only when no url is given, so a failed sign-in fails the test
        // here.
        Assert.Contains("Signed in as " + user, await (await sign_in(c, user, password)).Content.ReadAsStringAsync());
        return c;
    }

    public static async Task<HttpStatusCode> status(HttpClient c, string path) => (await c.GetAsync(path)).StatusCode;
}

[CollectionDefinition("site")]
public class site_collection : ICollectionFixture<site> { }
