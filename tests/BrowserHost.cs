using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using libfuncs;
using ralsarex;

/// <summary>
/// A Form holding ChromeWebBrowser as the example does, with a public method for page scripts.
/// </summary>
public class TestHost : Form
{
	/// <summary>
	/// CreateDirectory returns the existing folder when it is already there, so Page overwrites
	/// files by name across runs.
	/// </summary>
	public static readonly string Pages = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "browser-tests")).FullName;

	public readonly ChromeWebBrowser Browser = new ChromeWebBrowser();
	public int Initialized, LoadStarted, LoadFinished, Completed;

	public TestHost()
	{
		Browser.Dock = DockStyle.Fill;
		Browser.ComponentInitializedEventHandler += (sender, e) => Initialized++;
		Browser.PageLoadStartEventHandler += (sender, e) => LoadStarted++;
		Browser.PageLoadFinishEventHandler += (sender, e) => LoadFinished++;
		Browser.DocumentCompletedEventHandler += (sender, e) => Completed++;
		Controls.Add(Browser);
		Show();
	}

	public ChromeApp Chrome
	{
		// Single throws unless exactly one ChromeApp child exists, so this getter fails once
		// Browser.Free has removed it.
		get { return Browser.Controls.OfType<ChromeApp>().Single(); }
	}

	public static string Page(string name, string html)
	{
		string path = Path.Combine(Pages, name);
		File.WriteAllText(path, html);
		return path;
	}

	public void Open(string url)
	{
		WaitForPage(() => Browser.OpenUrl(url));
	}

	public void WaitForPage(Action load)
	{
		// The count is read before load runs, so a completion raised inside load still counts; if
		// no page completes, Pump fails after 30 s.
		int before = Completed;
		load();
		Pump.WaitFor(() => Completed > before);
	}

	public string Describe(string text, int number, bool flag, double value)
	{
		// Every argument is changed so typed conversion is visible: ("text", 41, false, 1.25)
		// gives "text|42|True|2.5".
		return text + "|" + (number + 1) + "|" + !flag + "|" + value * 2;
	}
}

/// <summary>
/// A web server on 127.0.0.1 for the tests: /page sets a cookie and shows the cookies it got,
/// /file.bin sends 20000 bytes, holding the second half until Release is set; /cut.bin breaks off after 10000 of them.
/// </summary>
public sealed class TestServer : IDisposable
{
	public readonly string Url;
	public readonly ManualResetEventSlim Release = new ManualResetEventSlim();
	public string UserAgent;
	private readonly HttpListener listener = new HttpListener();

	public TestServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
		probe.Stop();
		listener.Prefixes.Add(Url);
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	private void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			UserAgent = context.Request.UserAgent;
			HttpListenerResponse response = context.Response;
			if (context.Request.Url.AbsolutePath == "/file.bin")
			{
				response.ContentType = "application/octet-stream";
				response.ContentLength64 = 20000;
				// The first 10000 bytes are flushed at once so the client can show partial
				// progress; the thread then blocks on Release for up to 20000 ms, while the
				// declared 20000-byte length keeps the client waiting.
				response.OutputStream.Write(new byte[10000], 0, 10000);
				response.OutputStream.Flush();
				Release.Wait(20000);
				response.OutputStream.Write(new byte[10000], 0, 10000);
			}
			else if (context.Request.Url.AbsolutePath == "/cut.bin")
			{
				response.ContentLength64 = 20000;
				response.OutputStream.Write(new byte[10000], 0, 10000);
				response.OutputStream.Flush();
				// Abort drops the connection after 10000 of the declared 20000 bytes, and continue
				// skips the Close below.
				response.Abort();
				continue;
			}
			else
			{
				response.ContentType = "text/html; charset=utf-8";
				response.AppendHeader("Set-Cookie", "visit=" + Guid.NewGuid().ToString("N") + "; Path=/; Expires=" + DateTime.UtcNow.AddDays(1).ToString("R"));
				byte[] body = Encoding.UTF8.GetBytes("<html><head><title>Served</title></head><body><p id='cookie'>" + context.Request.Headers["Cookie"] + "</p></body></html>");
				response.OutputStream.Write(body, 0, body.Length);
			}
			response.Close();
		}
	}

	public void Dispose()
	{
		// Release is set first so a Serve thread parked in the /file.bin branch stops waiting;
		// closing the listener makes GetContext throw, which ends the loop.
		Release.Set();
		listener.Close();
	}
}
