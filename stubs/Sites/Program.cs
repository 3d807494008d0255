// Stand-in for the two sites the tests browse, which can't be reached from here: the staffing QA
// application under /jw/, and at / and /search a plain stand-in for a search engine. It listens on
// 127.0.0.1 over https; the test run's configuration file maps both host names to it.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
IConfiguration settings = builder.Configuration;
builder.WebHost.ConfigureKestrel(kestrel =>
{
    kestrel.Listen(IPAddress.Loopback, settings.GetValue<int>("Port"), listen => listen.UseHttps(SelfSignedCertificate()));
});
WebApplication app = builder.Build();

const string SessionCookie = "JWSESSION";
ConcurrentDictionary<string, bool> sessions = new ConcurrentDictionary<string, bool>();

// Each screen of the staffing application holds the one tab the test clicks there, which opens
// the next screen.
Dictionary<string, string> screens = new Dictionary<string, string>
{
    ["ordermanager.cfm"] = Tab("Long Term", "travel_order_manager.cfm"),
    ["travel_order_manager.cfm"] = Tab("Travel", "travel_assignment_manager.cfm"),
    ["travel_assignment_manager.cfm"] = Tab("Temps", "tempmanager.cfm"),
    ["tempmanager.cfm"] = Tab("Subs", "subcontractors.cfm"),
    ["subcontractors.cfm"] = Tab("Clients", "clientmanager.cfm"),
    ["clientmanager.cfm"] = Tab("Reports", "reports/default.cfm"),
    ["reports/default.cfm"] = Tab("Accounting", "default_accounting.cfm"),
    ["default_accounting.cfm"] = Tab("Admin", "default_admin.cfm"),
    ["default_admin.cfm"] = "<a href=\"/jw/index2.cfm?action=logout&amp;Logoff=yes\" onclick=\"return confirm('Log out?')\">Log Out</a>",
};

app.MapGet("/jw/", () => LoginForm(""));
app.MapGet("/jw/login_v3.cfm", () => LoginForm(""));
app.MapPost("/jw/login_v3.cfm", async (HttpContext context) =>
{
    IFormCollection form = await context.Request.ReadFormAsync();
    string user = form["loginusername"].ToString();
    string password = form["loginpassword"].ToString();
    if (user.Length == 0 || password.Length == 0 || user != settings["UserName"] || password != settings["Password"])
    {
        return LoginForm("The user name or password is wrong.");
    }
    string session = Guid.NewGuid().ToString("N");
    sessions[session] = true;
    context.Response.Cookies.Append(SessionCookie, session, new CookieOptions { HttpOnly = true, Secure = true });
    return Results.Redirect("/jw/index2.cfm?action=loginout");
});
app.MapGet("/jw/index2.cfm", (HttpContext context, string? action) =>
{
    if (action == "logout")
    {
        sessions.TryRemove(context.Request.Cookies[SessionCookie] ?? "", out _);
        context.Response.Cookies.Delete(SessionCookie);
        return LoginForm("You are logged out.");
    }
    return Screen(context, "Main Menu", "<div id=\"cv_Tab_Orders\">" + Tab("Orders", "ordermanager.cfm") + "</div>");
});
app.MapGet("/jw/{**screen}", (HttpContext context, string screen) =>
{
    return screens.TryGetValue(screen, out string? tab) ? Screen(context, screen, tab) : Results.NotFound();
});

app.MapGet("/", () => Html("Search", "<form action=\"/search\"><input name=\"q\"> <input type=\"submit\" name=\"btnG\" value=\"Search\"></form>"));
app.MapGet("/search", (string? q) =>
{
    string query = WebUtility.HtmlEncode(q ?? "");
    return Html("Search results", "<p>Results about " + query + ":</p><ul><li>" + query + "</li></ul>");
});

app.Run();

// A screen that needs the session; without it the login form is shown again.
IResult Screen(HttpContext context, string title, string body)
{
    string? session = context.Request.Cookies[SessionCookie];
    if (session == null || !sessions.ContainsKey(session))
    {
        return Results.Redirect("/jw/login_v3.cfm");
    }
    return Html("Contingent Staffing - " + title, body);
}

static string Tab(string label, string next)
{
    return "<div onclick=\"location.href='/jw/" + next + "'\">" + label + "</div>";
}

static IResult LoginForm(string message)
{
    return Html("Contingent Staffing - Log In",
        "<p>" + message + "</p><form method=\"post\" action=\"/jw/login_v3.cfm\">" +
        "<input name=\"loginusername\"> <input type=\"password\" name=\"loginpassword\"> " +
        "<input type=\"submit\" id=\"submit\" value=\"Log In\"></form>");
}

static IResult Html(string title, string body)
{
    return Results.Content("<!DOCTYPE html><html><head><title>" + title + "</title></head><body><h1>" + title + "</h1>" + body + "</body></html>", "text/html");
}

static X509Certificate2 SelfSignedCertificate()
{
    using RSA key = RSA.Create(2048);
    CertificateRequest request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
    return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
}
