/*
 * Exercises the public API of ChromeWebBrowser inside a TestHost. It covers file, served and text
 * pages, history, scripts, form fields, listeners, the page cache database and script calls into
 * the host. It also covers downloads, new-window requests, cookies, console output and teardown.
 * Pages are written with TestHost.Page and loaded through Open or WaitForPage, so assertions run
 * after DocumentCompleted. CacheDB and CompareFileSize are reached by reflection to check their
 * formatting rules directly, and files in the working directory are deleted first so results come
 * from this run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using libfuncs;
using ralsarex;
using Xunit;

public class BrowserTests
{
	[Fact]
	public void ShowsLocalAndServedPagesAndHtml()
	{
		using (TestServer server = new TestServer())
		using (TestHost host = new TestHost())
		{
			// Initialized is already 1 once the host is built, and the check at the end shows that
			// later loads do not raise it again.
			Assert.Equal(1, host.Initialized);
			string page = TestHost.Page("show.html", "<html><head><title>Local page</title></head><body>x</body></html>");
			host.Open(page);
			Assert.Equal("Local page", host.Browser.Title);
			Assert.Equal(new Uri(page).AbsoluteUri, host.Browser.Url);
			// One Open raises exactly one of each load event.
			Assert.Equal(new[] { 1, 1, 1 }, new[] { host.LoadStarted, host.LoadFinished, host.Completed });

			host.Open(server.Url + "page");
			Assert.Equal("Served", host.Browser.Title);
			Assert.Equal(server.Url + "page", host.Browser.Url);

			// LoadHtml completes a document too, so it is waited on like a URL load.
			host.WaitForPage(() => host.Browser.LoadHtml("<title>From text</title>"));
			Assert.Equal("From text", host.Browser.Title);
			Assert.Equal(1, host.Initialized);
		}
	}

	[Fact]
	public void GoesBackForwardAndReloads()
	{
		using (TestHost host = new TestHost())
		{
			host.Open(TestHost.Page("one.html", "<title>One</title>"));
			Assert.False(host.Browser.canGoBack());
			host.Open(TestHost.Page("two.html", "<title>Two</title>"));
			Assert.True(host.Browser.canGoBack());
			Assert.False(host.Browser.canGoForward());

			host.WaitForPage(host.Browser.GoBack);
			Assert.Equal("One", host.Browser.Title);
			Assert.True(host.Browser.canGoForward());

			host.WaitForPage(host.Browser.GoForward);
			Assert.Equal("Two", host.Browser.Title);

			// The file is rewritten before Reload, so the new title proves the page was fetched
			// again; the history flags stay as they were.
			TestHost.Page("two.html", "<title>Two again</title>");
			host.WaitForPage(host.Browser.Reload);
			Assert.Equal("Two again", host.Browser.Title);
			Assert.True(host.Browser.canGoBack());
			Assert.False(host.Browser.canGoForward());
		}
	}

	[Fact]
	public void RunsScriptsAndGivesTheirValue()
	{
		using (TestHost host = new TestHost())
		{
			host.Open(TestHost.Page("script.html", "<title>Before</title><script>var answer = 40;</script>"));
			host.Browser.ExecuteScript("document.title = 'After'; answer += 2;");
			Assert.Equal("After", host.Browser.Title);
			// Script numbers come back as double, so 40 + 2 is compared as 42.0, while strings
			// come back as string.
			Assert.Equal(42.0, host.Browser.EvaluateScript("answer"));
			Assert.Equal("After!", host.Browser.EvaluateScript("document.title + '!'"));
		}
	}

	[Fact]
	public void ReadsAndWritesFormFields()
	{
		using (TestHost host = new TestHost())
		{
			host.Open(TestHost.Page("fields.html", "<input id='name' value='Ann'><textarea id='note'>hi</textarea><p id='text'>plain</p>"));
			Assert.Equal("Ann", host.Browser.GetElementValueById("name"));
			Assert.Equal("hi", host.Browser.GetElementValueById("note"));
			Assert.Equal("plain", host.Browser.GetElementValueById("text"));
			// A missing id yields an empty string, and an element that is not a field yields its
			// text.
			Assert.Equal("", host.Browser.GetElementValueById("missing"));

			host.Browser.SetElementValueById("name", "Bob");
			host.Browser.SetElementValueById("text", "changed");
			Assert.Equal("Bob", host.Browser.EvaluateScript("document.getElementById('name').value"));
			Assert.Equal("changed", host.Browser.GetElementValueById("text"));
		}
	}

	[Fact]
	public void ElementListenersRunWhenTheEventFires()
	{
		using (TestHost host = new TestHost())
		{
			host.Open(TestHost.Page("listen.html", "<button id='go'>Go</button>"));
			int clicks = 0;
			// The callback runs synchronously with the scripted click, since clicks is checked
			// without waiting.
			host.Browser.AppendElementEventListener("go", "click", () => clicks++);
			host.Browser.ExecuteScript("document.getElementById('go').click()");
			Assert.Equal(1, clicks);
		}
	}

	[Fact]
	public void PageCacheCreatesAndQueriesItsDatabase()
	{
		// The page's cache.connect('pagecache') creates this file in the working directory;
		// deleting it first lets CREATE TABLE succeed.
		string db = Path.Combine(Directory.GetCurrentDirectory(), "pagecache.db");
		File.Delete(db);
		using (TestHost host = new TestHost())
		{
			host.Open(TestHost.Page("cache.html", "<p id='out'></p><script>" +
				"cache.connect('pagecache');" +
				"cache.execute('CREATE TABLE t (name TEXT, n INTEGER)');" +
				"var changed = cache.execute(\"INSERT INTO t VALUES ('a', 1), ('b', 2)\");" +
				"document.getElementById('out').textContent = changed + ' ' + cache.query('SELECT name, n FROM t ORDER BY n');" +
				"cache.close();</script>"));
			// execute returns the changed row count, 2, and query returns JSON with one object per
			// row whose values are all strings, so n is "1" and not 1.
			Assert.Equal("2 {\"rows\":[{\"name\":\"a\",\"n\":\"1\"},{\"name\":\"b\",\"n\":\"2\"}]}", host.Browser.GetElementValueById("out"));
			Assert.True(File.Exists(db));
		}
	}

	[Fact]
	public void CacheQueryEscapesItsValuesAndGivesAnEmptyListWithoutRows()
	{
		// CacheDB is created from the browser's assembly by name, and its methods are called by
		// reflection without any page.
		object cache = Activator.CreateInstance(typeof(ChromeWebBrowser).Assembly.GetType("ralsarex.CacheDB"));
		Func<string, object[], object> call = (name, args) => cache.GetType().GetMethod(name).Invoke(cache, args);
		File.Delete("empty.db");
		call("Connect", new object[] { "empty" });
		call("Execute", new object[] { "CREATE TABLE t (a TEXT)" });
		// A query with no rows gives an empty rows array.
		Assert.Equal("{\"rows\":[]}", call("Query", new object[] { "SELECT a FROM t" }));
		call("Execute", new object[] { "INSERT INTO t VALUES ('say \"hi\" \\ ' || char(10))" });
		Assert.Equal("{\"rows\":[{\"a\":\"say \\\"hi\\\" \\\\ \\u000a\"}]}", call("Query", new object[] { "SELECT a FROM t" }));
		call("Close", new object[0]);
	}

	[Fact]
	public void PageScriptsCallTheHostsMethodsWithConvertedParameters()
	{
		using (TestHost host = new TestHost())
		{
			host.Open(TestHost.Page("call.html", "<p id='out'></p><script>" +
				"document.getElementById('out').textContent = callCSharpMethod('Describe', 'text,41,false,1.25');" +
				"callCSharpMethod('set_Text', 'from page');</script>"));
			// The argument string is split at commas and each piece is converted to the type of a
			// Describe parameter: 41 becomes 42, false becomes True and 1.25 doubles to 2.5.
			Assert.Equal("text|42|True|2.5", host.Browser.GetElementValueById("out"));
			// only the methods that the host form declares itself
			Assert.Equal("", host.Text);
		}
	}

	[Fact]
	public void DownloadsWhatIsNotAPageAndShowsProgress()
	{
		string saved = Path.Combine(Directory.GetCurrentDirectory(), "file.bin");
		File.Delete(saved);
		using (TestServer server = new TestServer())
		using (TestHost host = new TestHost())
		{
			// OpenUrl is called directly because a download never completes a document, as the
			// final Completed of 0 confirms.
			host.Browser.OpenUrl(server.Url + "file.bin");
			Func<Form> window = () => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "下载中");
			Pump.WaitFor(() => window() != null);
			// Only 10000 bytes have arrived, so the count is a single digit of whole KB; the total
			// of 20000 bytes is 19.53 KB, shown as 19.
			Assert.Matches("^已下载：[0-9] KB/19 KB$", window().Controls[0].Text);
			// Releasing the held half lets the download finish; the window then closes and the
			// saved file holds all 20000 bytes.
			server.Release.Set();
			Pump.WaitFor(() => window() == null);
			Assert.Equal(20000, new FileInfo(saved).Length);
			Assert.Equal(0, host.Completed);
		}
	}

	[Fact]
	public void DownloadSizesAreShownInBytesKilobytesOrMegabytes()
	{
		using (ChromeWebBrowser browser = new ChromeWebBrowser())
		{
			MethodInfo size = typeof(ChromeWebBrowser).GetMethod("CompareFileSize", BindingFlags.NonPublic | BindingFlags.Instance);
			Func<long, object> format = bytes => size.Invoke(browser, new object[] { bytes });
			// Each unit switches at exactly 1024 of the one below and drops the remainder: 1048575
			// bytes is 1023.99 KB, shown as 1023 KB.
			Assert.Equal(new object[] { "1023 B", "1 KB", "1023 KB", "1 MB", "3 MB" },
				new[] { format(1023), format(1024), format(1048575), format(1048576), format(3 * 1048576 + 5) });
		}
	}

	[Fact]
	public void WindowOpenAsksForANewWindow()
	{
		using (TestHost host = new TestHost())
		{
			List<string> opened = new List<string>();
			host.Browser.newWindowEventHandler += (sender, e) => opened.Add(e.NewUrl);
			host.Open(TestHost.Page("open.html", "<script>window.open('http://127.0.0.1:1/other.html');</script>"));
			Assert.Equal(new[] { "http://127.0.0.1:1/other.html" }, opened);
		}
	}

	[Fact]
	public void CookiesOutliveTheBrowserAndUserAgentIsSent()
	{
		// The cookie folder is cleared so the first visit sends no cookie.
		string folder = Path.Combine(TestHost.Pages, "cookies");
		if (Directory.Exists(folder))
		{
			Directory.Delete(folder, true);
		}
		using (TestServer server = new TestServer())
		{
			using (TestHost first = new TestHost())
			{
				first.Browser.SetCookiePath(folder);
				first.Open(server.Url + "page");
				// The echoed Cookie header is empty on the first request, and the server saw the
				// browser's own UserAgent value.
				Assert.Equal("", first.Browser.GetElementValueById("cookie"));
				Assert.Equal(first.Browser.UserAgent, server.UserAgent);
			}
			using (TestHost second = new TestHost())
			{
				// A second browser given the same folder sends the cookie set for the first, so
				// the cookie outlives the first browser.
				second.Browser.SetCookiePath(folder);
				second.Open(server.Url + "page");
				Assert.StartsWith("visit=", second.Browser.GetElementValueById("cookie"));
			}
		}
	}

	[Fact]
	public void ConsoleLogReachesConsoleMessage()
	{
		using (TestHost host = new TestHost())
		{
			List<string> messages = new List<string>();
			host.Chrome.ConsoleMessage += (sender, e) => messages.Add(e.Message + "@" + e.Source + ":" + e.Line);
			string page = TestHost.Page("console.html", "<html><body>\n<script>\nconsole.log('hello', 3);\n</script></body></html>");
			host.Open(page);
			// Arguments are joined with a space, and the line is 3 because console.log sits on the
			// file's third line.
			Assert.Equal(new[] { "hello 3@" + new Uri(page).AbsoluteUri + ":3" }, messages);
		}
	}

	[Fact]
	public void FreeReleasesTheBrowser()
	{
		using (TestHost host = new TestHost())
		{
			ChromeApp chrome = host.Chrome;
			// Free disposes the inner ChromeApp and removes it from Browser.Controls.
			host.Browser.Free();
			Assert.True(chrome.IsDisposed);
			Assert.Empty(host.Browser.Controls.OfType<ChromeApp>());
		}
	}
}
