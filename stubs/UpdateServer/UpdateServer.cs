// Stand-in for the update web service (MindMapUpdate.asmx), a server that cannot be had here.
// An HttpListener on 127.0.0.1 answers the two SOAP 1.1 operations of the wizard's client
// (WebReference/Reference.cs, namespace http://tempuri.org/) from a folder of update files:
//   IsLatestVersion(version): true when version equals the FileVersion of IndustryMap.exe there;
//   GetMindMapClientInfo(): Addres = the URL that serves the folder, UpdateFiles = its file names;
// and a GET under that URL returns the file.
// Usage: UpdateServer.exe FOLDER [PORT]   (port 8765 by default, as in MindMapUpdate's app.config)
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

public class UpdateServer
{
	static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
	static readonly XNamespace Tempuri = "http://tempuri.org/";

	readonly string folder;
	readonly string filesUrl;
	readonly HttpListener listener = new HttpListener();

	public UpdateServer(string folder, int port)
	{
		this.folder = Path.GetFullPath(folder);
		filesUrl = "http://127.0.0.1:" + port + "/files/";
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
	}

	public static void Main(string[] args)
	{
		var server = new UpdateServer(args[0], args.Length > 1 ? int.Parse(args[1]) : 8765);
		server.Start();
		Console.WriteLine("update service: " + server.filesUrl.Replace("files/", "MindMapUpdate.asmx") + " serving " + server.folder);
		System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
	}

	public void Start()
	{
		listener.Start();
		listener.BeginGetContext(OnRequest, null);
	}

	public void Stop()
	{
		listener.Close();
	}

	void OnRequest(IAsyncResult result)
	{
		HttpListenerContext context;
		try
		{
			context = listener.EndGetContext(result);
			listener.BeginGetContext(OnRequest, null);
		}
		catch (Exception)
		{
			return; // stopped
		}
		try
		{
			if (context.Request.HttpMethod == "POST")
			{
				Answer(context);
			}
			else
			{
				SendFile(context);
			}
		}
		catch (Exception e)
		{
			Console.Error.WriteLine(e.Message);
			context.Response.StatusCode = 500;
		}
		context.Response.Close();
	}

	void Answer(HttpListenerContext context)
	{
		XElement call;
		using (var reader = new StreamReader(context.Request.InputStream))
		{
			call = XDocument.Load(reader).Root.Element(Soap + "Body").Elements().First();
		}
		XElement response;
		switch (call.Name.LocalName)
		{
			case "IsLatestVersion":
				string latest = FileVersionInfo.GetVersionInfo(Path.Combine(folder, "IndustryMap.exe")).FileVersion;
				bool isLatest = (string)call.Element(Tempuri + "version") == latest;
				response = new XElement(Tempuri + "IsLatestVersionResponse",
					new XElement(Tempuri + "IsLatestVersionResult", isLatest ? "true" : "false"));
				break;
			case "GetMindMapClientInfo":
				response = new XElement(Tempuri + "GetMindMapClientInfoResponse",
					new XElement(Tempuri + "GetMindMapClientInfoResult",
						new XElement(Tempuri + "Addres", filesUrl),
						new XElement(Tempuri + "UpdateFiles",
							Directory.GetFiles(folder).Select(f => new XElement(Tempuri + "string", Path.GetFileName(f))))));
				break;
			default:
				context.Response.StatusCode = 500;
				return;
		}
		var envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
			new XElement(Soap + "Body", response)));
		byte[] body = Encoding.UTF8.GetBytes(envelope.ToString());
		context.Response.ContentType = "text/xml; charset=utf-8";
		context.Response.OutputStream.Write(body, 0, body.Length);
	}

	void SendFile(HttpListenerContext context)
	{
		string path = context.Request.Url.AbsolutePath;
		string file = path.StartsWith("/files/") ? Path.Combine(folder, Uri.UnescapeDataString(path.Substring(7))) : null;
		if (file == null || Path.GetDirectoryName(Path.GetFullPath(file)) != folder || !File.Exists(file))
		{
			context.Response.StatusCode = 404;
			return;
		}
		byte[] body = File.ReadAllBytes(file);
		context.Response.OutputStream.Write(body, 0, body.Length);
	}
}
