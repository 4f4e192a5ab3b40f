using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Xml.Linq;
using Xunit;

// The test classes share the hosted site's application domain (and System.Web's per-domain state, such as
// HttpContext.Current): they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velrarix.CMS.Web.Tests
{
    public class WebSiteTests
    {
        private static readonly Assembly Web = typeof(Global).Assembly;

        /// <summary>The site folder the build laid out: bin/&lt;Configuration&gt;/net48/site of the web project,
        /// or bin/Velrarix.CMS.Web/&lt;configuration&gt;/site under an --artifacts-path.</summary>
        private static string SiteFolder()
        {
#if DEBUG
            const string configuration = "Debug";
#else
            const string configuration = "Release";
#endif
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                foreach (string candidate in new[] { Path.Combine(dir.FullName, "Velrarix.CMS.Web", "bin", configuration, "net48", "site"),
                    Path.Combine(dir.FullName, "Velrarix.CMS.Web", configuration.ToLowerInvariant(), "site") })
                {
                    if (File.Exists(Path.Combine(candidate, "PrecompiledApp.config")))
                    {
                        return candidate;
                    }
                }
            }
            throw new DirectoryNotFoundException("No laid-out site folder above " + AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>The virtual path each page/control/master class sets, read from an instance made in a request.</summary>
        private static Dictionary<string, Type> CompiledPaths()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                Dictionary<string, Type> byPath = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                foreach (Type type in Web.GetTypes().Where(t => t.Namespace == "ASP" && !t.IsAbstract
                    && typeof(TemplateControl).IsAssignableFrom(t)))
                {
                    string path = ((TemplateControl)Activator.CreateInstance(type)).AppRelativeVirtualPath;
                    if (byPath.ContainsKey(path))
                    {
                        throw new InvalidOperationException(byPath[path] + " and " + type + " both claim " + path);
                    }
                    byPath.Add(path, type);
                }
                return byPath;
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        /// <summary>Runs in the site's own application domain (System.Web hosting over a copy of the site folder
        /// beside this assembly, with this assembly in its bin), as under the server.</summary>
        public class Host : MarshalByRefObject
        {
            public Dictionary<string, string> CompiledPaths()
            {
                return WebSiteTests.CompiledPaths().ToDictionary(p => p.Key, p => p.Value.FullName, StringComparer.OrdinalIgnoreCase);
            }

            /// <summary>GETs a page as a browser would, keeping the session cookie and following redirects.</summary>
            public string Get(string page)
            {
                string cookie = null;
                for (int redirects = 0; ; redirects++)
                {
                    Request request = new Request(page, cookie);
                    HttpRuntime.ProcessRequest(request);
                    cookie = request.Cookie;
                    if (request.Location == null || redirects == 5)
                    {
                        return request.Output.ToString();
                    }
                    page = request.Location.TrimStart('/');
                }
            }

            /// <summary>Sends one request, a POST of the form fields when they are given, and follows no redirect:
            /// the cookie, the redirect (null when the page answered itself) and the output.</summary>
            public string[] Send(string page, string cookie, Dictionary<string, string> form)
            {
                Request request = form == null ? new Request(page, cookie) : new Request(page, cookie,
                    string.Join("&", form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))));
                HttpRuntime.ProcessRequest(request);
                return new[] { request.Cookie, request.Location, request.Output.ToString() };
            }

            /// <summary>Runs a statement in a transaction, as the role providers change role memberships, here without
            /// a database; the error that reaches the caller, or null.</summary>
            public string RunInTransaction()
            {
                try
                {
                    Sql.SqlHelper.ExecuteNonQueryWithinTransaction(command =>
                    {
                        command.CommandText = "SELECT 1";
                        command.ExecuteNonQuery();
                    });
                    return null;
                }
                catch (Exception ex)
                {
                    return ex.GetType().Name;
                }
            }

            /// <summary>The class Mono's precompiled lookup gives for a virtual path (as a page asks for its master).</summary>
            public string CompiledType(string path)
            {
                return System.Web.Compilation.BuildManager.GetCompiledType(path).FullName;
            }

            /// <summary>Loads each control as a page does (LoadControl: its path resolves and it builds its control
            /// tree); the paths that fail, with their error.</summary>
            public List<string> LoadFailures(string[] paths)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    Page page = new Page();
                    List<string> failures = new List<string>();
                    foreach (string path in paths)
                    {
                        try
                        {
                            page.LoadControl(path);
                        }
                        catch (Exception ex)
                        {
                            failures.Add(path + ": " + ex);
                        }
                    }
                    return failures;
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            /// <summary>Loads a control as a page does and runs the server check of one of its custom validators.</summary>
            public bool Validates(string path, string validator, string value)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    Control check = new Page().LoadControl(path).FindControl(validator);
                    return (bool)typeof(System.Web.UI.WebControls.CustomValidator).GetMethod("OnServerValidate", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(check, new object[] { value });
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            /// <summary>Loads a control as a page does, types the value into the box a validator checks and runs
            /// that validator.</summary>
            public bool ValidatesTyped(string path, string validator, string value)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    System.Web.UI.WebControls.BaseValidator check = (System.Web.UI.WebControls.BaseValidator)new Page().LoadControl(path).FindControl(validator);
                    ((ITextControl)check.NamingContainer.FindControl(check.ControlToValidate)).Text = value;
                    check.Validate();
                    return check.IsValid;
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            /// <summary>The records that a control's lists show here in place of the database's.</summary>
            public class Records
            {
                public static int[] Ids;

                public System.Data.DataTable Select()
                {
                    System.Data.DataTable rows = new System.Data.DataTable();
                    rows.Columns.Add("ID", typeof(int));
                    rows.Columns.Add("Name", typeof(string));
                    foreach (int id in Ids)
                    {
                        rows.Rows.Add(id, "record " + id);
                    }
                    return rows;
                }
            }

            /// <summary>A page for an administrator in no role holding one control, whose SQL data sources give the records;
            /// it keeps its view state in memory and renders nothing.</summary>
            private class PostBackPage : Pages.CMSPage
            {
                public string Path;
                public Control Entry;
                public object State;

                public PostBackPage()
                {
                    AppRelativeVirtualPath = "~/Default.aspx";
                    typeof(Pages.CMSPage).GetField("m_AdministratorRoles", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, Array.AsReadOnly(new string[0]));
                }

                /// <summary>Without CMSPage's database checks (no SQL Server here).</summary>
                protected override void OnInit(EventArgs e)
                {
                    Entry = LoadControl(Path);
                    Entry.ID = "entry";
                    Controls.Add(Entry);
                    foreach (Controls.CMSSqlDataSource source in Sources(Entry).ToList())
                    {
                        source.Parent.Controls.AddAt(source.Parent.Controls.IndexOf(source), new System.Web.UI.WebControls.ObjectDataSource(
                            typeof(Records).AssemblyQualifiedName, "Select") { ID = source.ID });
                        source.Parent.Controls.Remove(source);
                    }
                    // as a page's form does
                    RegisterViewStateHandler();
                }

                private static IEnumerable<Controls.CMSSqlDataSource> Sources(Control control)
                {
                    return control.Controls.Cast<Control>().SelectMany(Sources)
                        .Concat(control is Controls.CMSSqlDataSource ? new[] { (Controls.CMSSqlDataSource)control } : new Controls.CMSSqlDataSource[0]);
                }

                protected override object LoadPageStateFromPersistenceMedium() { return State; }

                protected override void SavePageStateToPersistenceMedium(object state) { State = state; }

                protected override void Render(HtmlTextWriter writer) { }
            }

            /// <summary>Shows a data entry control whose lists hold the records 3, 5 and 7, then posts it back with the given
            /// record chosen in each list, after another administrator has added record 1, listed first: what each list
            /// holds selected after the postback, or the error that reaches the caller.</summary>
            public string[] SelectedAfterPostBack(string path, string[] lists, string[] chosen)
            {
                PostBackPage page = null;
                for (int request = 0; request < 2; request++)
                {
                    Records.Ids = request == 0 ? new[] { 3, 5, 7 } : new[] { 1, 3, 5, 7 };
                    Request worker = new Request("Default.aspx", null);
                    if (page != null)
                    {
                        // the view state field marks the form as a postback; the state itself is kept in memory
                        Dictionary<string, string> form = new Dictionary<string, string> { { "__VIEWSTATE", "" } };
                        for (int i = 0; i < lists.Length; i++)
                        {
                            form.Add(page.Entry.FindControl(lists[i]).UniqueID, chosen[i]);
                        }
                        worker = new Request("Default.aspx", null, string.Join("&", form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))));
                    }
                    HttpContext.Current = new HttpContext(worker);
                    // nothing is rendered to check the posted values against
                    page = new PostBackPage { Path = path, EnableEventValidation = false, State = page == null ? null : page.State };
                    HttpContext.Current.Handler = page;
                    typeof(HttpContext).GetMethod("PushHandler", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(HttpContext.Current, new object[] { page });
                    try
                    {
                        ((IHttpHandler)page).ProcessRequest(HttpContext.Current);
                    }
                    catch (Exception ex)
                    {
                        return new[] { (ex.InnerException ?? ex).GetType().Name + ": " + (ex.InnerException ?? ex).Message };
                    }
                    finally
                    {
                        HttpContext.Current = null;
                    }
                }
                return lists.Select(list => ((System.Web.UI.WebControls.ListControl)page.Entry.FindControl(list)).SelectedValue).ToArray();
            }

            private class Administrator : Pages.CMSPage { }

            /// <summary>Pre-renders a go-to link beside its drop-down with a record chosen in the list, as a data entry
            /// screen does, for an administrator in no role (so no navigation needs the database): the link's
            /// visibility, or the error that reaches the caller.</summary>
            public string GotoLinkVisibility(Common.CMSRecordType target)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    Pages.CMSPage page = new Administrator();
                    typeof(Pages.CMSPage).GetField("m_AdministratorRoles", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, Array.AsReadOnly(new string[0]));
                    // the handler as Mono's pipeline sets it (Handler, and the current handler it pushes)
                    HttpContext.Current.Handler = page;
                    typeof(HttpContext).GetMethod("PushHandler", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(HttpContext.Current, new object[] { page });
                    Controls.CMSDropDownList list = new Controls.CMSDropDownList { ID = "ddlRecord", EnableNoSelectionItem = true };
                    list.AddItem("record", "7");
                    list.SelectedValue = "7";
                    Controls.CMSLink link = new Controls.CMSLink { ID = "urlRecord", AssociatedDropDownList = "ddlRecord", NavigationTargetRecordType = target };
                    page.Controls.Add(list);
                    page.Controls.Add(link);
                    typeof(Controls.CMSLink).GetMethod("OnPreRender", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty });
                    return link.Style["visibility"];
                }
                catch (TargetInvocationException ex)
                {
                    return ex.InnerException.GetType().Name;
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            public bool StartApplication()
            {
                ASP.global_asax application = new ASP.global_asax();
                typeof(Global).GetMethod("Application_Start", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(application, new object[] { application, EventArgs.Empty });
                return log4net.LogManager.GetRepository(typeof(Global).Assembly).Configured;
            }
        }

        private class Request : System.Web.Hosting.SimpleWorkerRequest
        {
            public readonly StringWriter Output;
            public string Cookie, Location;

            private readonly byte[] _form;

            public Request(string page, string cookie) : this(page.Split('?'), new StringWriter(), cookie) { }

            public Request(string page, string cookie, string form) : this(page.Split('?'), new StringWriter(), cookie)
            {
                _form = System.Text.Encoding.UTF8.GetBytes(form);
            }

            public override string GetHttpVerbName() { return _form == null ? base.GetHttpVerbName() : "POST"; }

            public override byte[] GetPreloadedEntityBody() { return _form; }

            public override bool IsEntireEntityBodyIsPreloaded() { return _form != null; }

            private Request(string[] url, StringWriter output, string cookie)
                : base(url[0], url.Length > 1 ? url[1] : "", output)
            {
                Output = output;
                Cookie = cookie;
            }

            public override string GetKnownRequestHeader(int index)
            {
                if (_form != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
                if (_form != null && index == HeaderContentLength) return _form.Length.ToString();
                // A browser's user agent, so the page renders its client-side validation as a browser gets it.
                return index == HeaderCookie ? Cookie : index == HeaderUserAgent ? "Mozilla/5.0 (X11; Linux x86_64) Firefox/128.0"
                    : base.GetKnownRequestHeader(index);
            }

            public override void SendKnownResponseHeader(int index, string value)
            {
                if (index == HeaderLocation) Location = new Uri(new Uri("http://127.0.0.1/"), value).PathAndQuery;
                if (index == HeaderSetCookie) Cookie = (Cookie == null ? "" : Cookie + "; ") + value.Split(';')[0];
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (name == "Set-Cookie") SendKnownResponseHeader(HeaderSetCookie, value);
            }
        }

        internal static readonly Lazy<Host> Hosted = new Lazy<Host>(() =>
        {
            string site = SiteFolder(), copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            if (Directory.Exists(copy)) Directory.Delete(copy, true);
            foreach (string file in Directory.GetFiles(site, "*", SearchOption.AllDirectories))
            {
                string target = copy + file.Substring(site.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            File.Copy(typeof(Host).Assembly.Location, Path.Combine(copy, "bin", Path.GetFileName(typeof(Host).Assembly.Location)));
            return (Host)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(Host), "/", copy);
        });

        [Fact]
        public void EveryPathTheSiteNavigatesToResolvesToItsCompiledClass()
        {
            string site = SiteFolder();
            Dictionary<string, string> maps = new Dictionary<string, string>(StringComparer.Ordinal); // Mono's lookup is case-sensitive
            foreach (string file in Directory.GetFiles(Path.Combine(site, "bin"), "*.compiled"))
            {
                XElement preserve = XDocument.Load(file).Root;
                string path = "~" + (string)preserve.Attribute("virtualPath"), type = (string)preserve.Attribute("type");
                if (type == null) continue; // resource assemblies
                Assert.False(maps.ContainsKey(path), "two maps claim " + path);
                maps.Add(path, type);
                Assert.True(Web.GetType(type) != null, Path.GetFileName(file) + " maps " + path + " to a missing type " + type);
            }
            Assert.Equal("ASP.global_asax", maps["~/global.asax"]);

            Dictionary<string, string> compiled = Hosted.Value.CompiledPaths();
            foreach (KeyValuePair<string, string> page in compiled.Where(p => p.Key.StartsWith("~/")))
            {
                Assert.True(maps.ContainsKey(page.Key), "no map for " + page.Key + " (" + page.Value + ")");
                Assert.Equal(page.Value, maps[page.Key]);
            }

            // The paths the program navigates to: the pages, the masters, and every ContentUrl.
            List<string> paths = new List<string> { "~/Login.aspx", "~/Error.aspx", "~/BaseLayout.master", "~/CMSWindow.Master", "~/CMSWindow.master" };
            foreach (ContentUrl member in Enum.GetValues(typeof(ContentUrl)))
            {
                string url = UrlAttribute.GetUrl(member);
                if (url != null)
                {
                    paths.Add("~/" + url);
                }
            }
            // Default.aspx is markup that Mono compiles: its class, master page and user controls must resolve.
            string markup = File.ReadAllText(Path.Combine(site, "Default.aspx"));
            Assert.NotNull(Web.GetType(Regex.Match(markup, "Inherits=\"([^\"]+)\"").Groups[1].Value));
            paths.AddRange(Regex.Matches(markup, "(?:MasterPageFile|Src)=\"(~/[^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            foreach (string path in paths)
            {
                Assert.True(maps.ContainsKey(path), "no compiled class mapped for " + path);
                Assert.True(compiled.ContainsKey(path) && compiled[path] == maps[path], path + " maps to " + maps[path]);
            }
        }

        [Fact]
        public void LoginPageRendersItsForm()
        {
            // The first request stops at the database check (no SQL Server here) and comes back through
            // Error.aspx to the form, which then shows the database error. The form's own validator refuses
            // an empty user name before it is posted.
            string html = Hosted.Value.Get("Login.aspx");
            foreach (string text in new[] { ">Welcome. Please sign in.<", "UserName\">User name</label>",
                "PasswordLabel\">Password</label>", ">Sign in</a>", "'Database connection error'",
                "UserNameRequired\" title=\"A user name is required.\"",
                "UserNameRequired.evaluationfunction = \"RequiredFieldValidatorEvaluateIsValid\"",
                "UserNameRequired.controltovalidate = \"ctl00_cphBody_loginCtrl_UserName\"" })
            {
                Assert.Contains(text, html);
            }
        }

        [Fact]
        public void LoginFormPostsBackOnlyWithTheTokensItWasGiven()
        {
            // Without a database each request stops at the database check, and the request after it skips the
            // check: the first GET leaves that pending, the second renders the form, the third leaves it pending
            // again for the postbacks (which do not clear it).
            string cookie = Hosted.Value.Send("Login.aspx", null, null)[0];
            string html = Hosted.Value.Send("Login.aspx", cookie, null)[2];
            Assert.NotNull(Hosted.Value.Send("Login.aspx", cookie, null)[1]);
            Dictionary<string, string> form = Regex.Matches(html, "<input[^>]* type=\"hidden\"[^>]*>").Cast<Match>().ToDictionary(
                m => Regex.Match(m.Value, " name=\"([^\"]*)\"").Groups[1].Value,
                m => HttpUtility.HtmlDecode(Regex.Match(m.Value, " value=\"([^\"]*)\"").Groups[1].Value));
            Assert.Contains("__VIEWSTATE", form.Keys);
            Assert.Contains("ctl00$hiddenVersion", form.Keys);

            // The form posted back with its own view state (which carries the anti-forgery tokens) is answered
            // by the page; posted without it, the anti-forgery check refuses it and the error page follows.
            Assert.Null(Hosted.Value.Send("Login.aspx", cookie, form)[1]);
            form.Remove("__VIEWSTATE");
            Assert.StartsWith("/Error.aspx", Hosted.Value.Send("Login.aspx", cookie, form)[1]);
        }

        [Fact]
        public void TransactionThatFailsInTheDatabaseReachesTheCaller()
        {
            // As it is: the role providers read the SqlException for the last security administrator.
            Assert.Equal("SqlException", Hosted.Value.RunInTransaction());
        }

        [Theory]
        [InlineData(Common.CMSRecordType.MediaSbRTP)]
        [InlineData(Common.CMSRecordType.NTPServer)]
        [InlineData(Common.CMSRecordType.SMTPServer)]
        [InlineData(Common.CMSRecordType.Privileges)]
        [InlineData(Common.CMSRecordType.SipPolicy_Snmp)]
        [InlineData(Common.CMSRecordType.RTPConnection)]
        public void GotoLinkShowsForTheRecordChosenInItsList(Common.CMSRecordType target)
        {
            // a device policy, a server chosen by its address, a server chosen by itself, a user policy, a SIP policy,
            // an RTP connection chosen by its address
            Assert.Equal("visible", Hosted.Value.GotoLinkVisibility(target));
        }

        [Fact]
        public void ApplicationStartRunsAndConfiguresLogging()
        {
            Assert.True(Hosted.Value.StartApplication());
        }
    }
}
