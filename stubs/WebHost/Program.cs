// Stands in for the web server. Debian's xsp4 (4.2) does not start under Mono 6.8
// (TypeLoadException on Mono.Security.Protocol.Tls.PrivateKeySelectionCallback), so this
// small server listens with System.Net.HttpListener on http://127.0.0.1:PORT/ only and hands
// every request to Mono's System.Web: ApplicationHost.CreateApplicationHost makes the ASP.NET
// application domain for the web folder, and inside it HttpRuntime.ProcessRequest runs the
// request through a worker request that carries the method, path, query, headers (cookies
// included, so InProc session state works), posted body and addresses, and that collects the
// status, headers and body which are then written back to the HttpListenerResponse.
//
// Usage:   mono web/bin/WebHost.exe PORT [WEBDIR]
//   WEBDIR defaults to the parent of the folder holding WebHost.exe (web/bin/.. = web/).
//
// Note: ApplicationHost creates the host type (AppHost below) inside the new application
// domain, whose assemblies are loaded from WEBDIR/bin. So WebHost.exe must sit in WEBDIR/bin
// (it does for web/: the project outputs into web/bin/). For another WEBDIR, copy it there.
//
// It prints "listening on http://127.0.0.1:PORT/" when ready and runs until killed.
// Responses are buffered: each request is fully answered (EndOfRequest) before it is sent.

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
	public static class Program
	{
		static readonly object hostLock = new object();
		static AppHost host;
		static string webDir;

		public static int Main(string[] args)
		{
			if (args.Length < 1 || args.Length > 2 || !int.TryParse(args[0], out int port) || port <= 0 || port > 65535)
			{
				Console.Error.WriteLine("usage: mono WebHost.exe PORT [WEBDIR]");
				return 2;
			}
			if (args.Length == 2)
				webDir = Path.GetFullPath(args[1]);
			else
			{
				string exeDir = Path.GetDirectoryName(Path.GetFullPath(typeof(Program).Assembly.Location));
				webDir = Path.GetFullPath(Path.Combine(exeDir, ".."));
			}
			// The application folder ends in a separator, as the program joins names to it (gettemp's PublicTempStorage).
			webDir = webDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			if (!Directory.Exists(webDir))
			{
				Console.Error.WriteLine("web folder not found: " + webDir);
				return 2;
			}
			string hostAssembly = Path.Combine(webDir, "bin", Path.GetFileName(typeof(Program).Assembly.Location));
			if (!File.Exists(hostAssembly))
				Console.Error.WriteLine("warning: " + hostAssembly + " is missing; ApplicationHost loads the host type from the web folder's bin/.");

			GetHost(null);

			string prefix = "http://127.0.0.1:" + port + "/";
			var listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			Console.WriteLine("listening on " + prefix);
			Console.Out.Flush();

			while (true)
			{
				HttpListenerContext ctx;
				try { ctx = listener.GetContext(); }
				catch (Exception e)
				{
					Console.Error.WriteLine("accept failed: " + e.Message);
					continue;
				}
				var t = new Thread(() => Serve(ctx)) { IsBackground = true };
				t.Start();
			}
		}

		// The host proxy; made again when the application domain has been unloaded (for
		// example after web.config or bin/ changed).
		static AppHost GetHost(AppHost stale)
		{
			lock (hostLock)
			{
				if (host == null || host == stale)
					host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", webDir);
				return host;
			}
		}

		static void Serve(HttpListenerContext ctx)
		{
			HttpListenerResponse res = ctx.Response;
			try
			{
				RequestData req = ReadRequest(ctx.Request);
				ResponseData answer;
				AppHost h = GetHost(null);
				try { answer = h.Process(req); }
				catch (Exception e) when (e is AppDomainUnloadedException || e is System.Runtime.Remoting.RemotingException)
				{
					answer = GetHost(h).Process(req);
				}
				WriteResponse(answer, res, ctx.Request.HttpMethod);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("request failed: " + e);
				try
				{
					res.StatusCode = 500;
					res.ContentType = "text/plain; charset=utf-8";
					byte[] b = Encoding.UTF8.GetBytes("500 Internal Server Error\n" + e.Message + "\n");
					res.ContentLength64 = b.Length;
					res.OutputStream.Write(b, 0, b.Length);
				}
				catch { }
			}
			finally
			{
				try { res.Close(); } catch { }
			}
		}

		static RequestData ReadRequest(HttpListenerRequest r)
		{
			var d = new RequestData();
			d.Method = r.HttpMethod;
			d.Version = "HTTP/" + r.ProtocolVersion.Major + "." + r.ProtocolVersion.Minor;
			string raw = r.RawUrl ?? "/";
			// An absolute request target ("http://host/path") is reduced to its path and query.
			if (raw.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || raw.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
				raw = r.Url.PathAndQuery;
			if (!raw.StartsWith("/")) raw = "/" + raw;
			d.RawUrl = raw;
			int q = raw.IndexOf('?');
			string rawPath = q >= 0 ? raw.Substring(0, q) : raw;
			d.Query = q >= 0 ? raw.Substring(q + 1) : "";
			d.Path = Uri.UnescapeDataString(rawPath);

			var headers = new List<string[]>();
			foreach (string name in r.Headers.AllKeys)
			{
				string[] values = r.Headers.GetValues(name);
				if (values == null) continue;
				// A header sent on several lines reaches System.Web as one value; cookies join with "; ".
				string sep = string.Equals(name, "Cookie", StringComparison.OrdinalIgnoreCase) ? "; " : ", ";
				headers.Add(new[] { name, string.Join(sep, values) });
			}
			d.Headers = headers.ToArray();

			using (var ms = new MemoryStream())
			{
				if (r.HasEntityBody)
					r.InputStream.CopyTo(ms);
				d.Body = ms.ToArray();
			}

			d.RemoteAddress = r.RemoteEndPoint != null ? r.RemoteEndPoint.Address.ToString() : "127.0.0.1";
			d.RemotePort = r.RemoteEndPoint != null ? r.RemoteEndPoint.Port : 0;
			d.LocalAddress = r.LocalEndPoint != null ? r.LocalEndPoint.Address.ToString() : "127.0.0.1";
			d.LocalPort = r.LocalEndPoint != null ? r.LocalEndPoint.Port : 0;
			return d;
		}

		static void WriteResponse(ResponseData a, HttpListenerResponse res, string method)
		{
			res.StatusCode = a.Status;
			if (!string.IsNullOrEmpty(a.StatusDescription))
				res.StatusDescription = a.StatusDescription;
			foreach (string[] h in a.Headers)
			{
				string name = h[0], value = h[1];
				switch (name.ToLowerInvariant())
				{
					// Framing is the listener's business: it sets these from the body it sends.
					case "content-length":
					case "transfer-encoding":
					case "connection":
					case "keep-alive":
						break;
					case "content-type":
						res.ContentType = value;
						break;
					case "location":
						res.RedirectLocation = value;
						break;
					default:
						try { res.Headers.Add(name, value); }
						catch (Exception e) { Console.Error.WriteLine("header " + name + " dropped: " + e.Message); }
						break;
				}
			}
			byte[] body = a.Body ?? new byte[0];
			if (string.Equals(method, "HEAD", StringComparison.OrdinalIgnoreCase))
				body = new byte[0];
			res.ContentLength64 = body.Length;
			if (body.Length > 0)
				res.OutputStream.Write(body, 0, body.Length);
		}
	}

	[Serializable]
	public sealed class RequestData
	{
		public string Method;
		public string Version;
		public string RawUrl;   // path and query as sent (escaped)
		public string Path;     // unescaped path
		public string Query;    // raw query, without '?'
		public string[][] Headers;
		public byte[] Body;
		public string RemoteAddress;
		public int RemotePort;
		public string LocalAddress;
		public int LocalPort;
	}

	[Serializable]
	public sealed class ResponseData
	{
		public int Status = 200;
		public string StatusDescription;
		public List<string[]> Headers = new List<string[]>();
		public byte[] Body;
	}

	// Lives in the ASP.NET application domain (created there by ApplicationHost).
	public sealed class AppHost : MarshalByRefObject
	{
		// The proxy must not expire while the server idles.
		public override object InitializeLifetimeService() { return null; }

		public ResponseData Process(RequestData req)
		{
			var wr = new WorkerRequest(req);
			HttpRuntime.ProcessRequest(wr);
			if (!wr.Done.WaitOne(TimeSpan.FromMinutes(10)))
			{
				var r = new ResponseData { Status = 504, StatusDescription = "Gateway Timeout" };
				r.Headers.Add(new[] { "Content-Type", "text/plain" });
				r.Body = Encoding.UTF8.GetBytes("the request did not end within 10 minutes\n");
				return r;
			}
			return wr.Result();
		}
	}

	// The worker request that System.Web reads the request from and writes the answer to.
	public sealed class WorkerRequest : HttpWorkerRequest
	{
		readonly RequestData req;
		readonly string[] known = new string[RequestHeaderMaximum];
		readonly List<string[]> unknown = new List<string[]>();
		readonly string filePath, pathInfo;
		readonly ResponseData resp = new ResponseData();
		readonly MemoryStream body = new MemoryStream();
		bool headersSent;
		internal readonly ManualResetEvent Done = new ManualResetEvent(false);

		public WorkerRequest(RequestData req)
		{
			this.req = req;
			foreach (string[] h in req.Headers)
			{
				int i = GetKnownRequestHeaderIndex(h[0]);
				if (i >= 0)
					known[i] = known[i] == null ? h[1] : known[i] + ", " + h[1];
				else
					unknown.Add(new[] { h[0], h[1] });
			}
			SplitPath(req.Path, out filePath, out pathInfo);
		}

		// "/a/b.aspx/extra" -> file "/a/b.aspx", path info "/extra": the path ends at the first
		// segment with an extension that is not a folder.
		void SplitPath(string path, out string file, out string info)
		{
			file = path; info = "";
			int start = 1;
			while (start < path.Length)
			{
				int slash = path.IndexOf('/', start);
				if (slash < 0) break;
				string segment = path.Substring(start, slash - start);
				if (segment.IndexOf('.') >= 0 && !Directory.Exists(MapPath(path.Substring(0, slash))))
				{
					file = path.Substring(0, slash);
					info = path.Substring(slash);
					return;
				}
				start = slash + 1;
			}
		}

		internal ResponseData Result()
		{
			resp.Body = body.ToArray();
			return resp;
		}

		// --- the request ---
		public override string GetHttpVerbName() { return req.Method; }
		public override string GetHttpVersion() { return req.Version; }
		public override string GetProtocol() { return "http"; }
		public override bool IsSecure() { return false; }
		public override string GetRawUrl() { return req.RawUrl; }
		public override string GetUriPath() { return req.Path; }
		public override string GetFilePath() { return filePath; }
		public override string GetPathInfo() { return pathInfo; }
		public override string GetQueryString() { return req.Query; }
		public override byte[] GetQueryStringRawBytes() { return Encoding.UTF8.GetBytes(req.Query ?? ""); }
		public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath ?? "/"; }
		public override string GetAppPathTranslated()
		{
			string p = HttpRuntime.AppDomainAppPath;
			if (!p.EndsWith(Path.DirectorySeparatorChar.ToString())) p += Path.DirectorySeparatorChar;
			return p;
		}
		public override string GetFilePathTranslated() { return MapPath(filePath); }
		public override string MapPath(string virtualPath)
		{
			string root = HttpRuntime.AppDomainAppPath;
			if (string.IsNullOrEmpty(virtualPath) || virtualPath == "/") return root;
			string rel = virtualPath;
			if (rel.StartsWith("~")) rel = rel.Substring(1);
			rel = rel.TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
			return Path.Combine(root, rel);
		}

		public override string GetKnownRequestHeader(int index)
		{
			return index >= 0 && index < known.Length ? known[index] : null;
		}
		public override string GetUnknownRequestHeader(string name)
		{
			foreach (string[] h in unknown)
				if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
			return null;
		}
		public override string[][] GetUnknownRequestHeaders() { return unknown.ToArray(); }

		public override byte[] GetPreloadedEntityBody() { return req.Body; }
		public override int GetPreloadedEntityBodyLength() { return req.Body.Length; }
		public override int GetPreloadedEntityBody(byte[] buffer, int offset)
		{
			Buffer.BlockCopy(req.Body, 0, buffer, offset, req.Body.Length);
			return req.Body.Length;
		}
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int GetTotalEntityBodyLength() { return req.Body.Length; }
		public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
		public override int ReadEntityBody(byte[] buffer, int offset, int size) { return 0; }

		public override string GetRemoteAddress() { return req.RemoteAddress; }
		public override int GetRemotePort() { return req.RemotePort; }
		public override string GetRemoteName() { return req.RemoteAddress; }
		public override string GetLocalAddress() { return req.LocalAddress; }
		public override int GetLocalPort() { return req.LocalPort; }
		public override string GetServerName()
		{
			string host = known[HeaderHost];
			if (string.IsNullOrEmpty(host)) return req.LocalAddress;
			int colon = host.LastIndexOf(':');
			return colon > 0 && host.IndexOf(']') < colon ? host.Substring(0, colon) : host;
		}

		public override string GetServerVariable(string name)
		{
			switch (name)
			{
				case "SERVER_PROTOCOL": return req.Version;
				case "SERVER_SOFTWARE": return "WebHost";
				case "HTTPS": return "off";
				// Not empty and starting with "CGI": System.Web then sends the body as it is
				// (no chunk framing of its own); the listener does the framing.
				case "GATEWAY_INTERFACE": return "CGI/1.1";
				default: return null;
			}
		}

		public override bool IsClientConnected() { return true; }
		public override void CloseConnection() { }

		// --- the answer ---
		public override void SendStatus(int statusCode, string statusDescription)
		{
			resp.Status = statusCode;
			resp.StatusDescription = statusDescription;
		}
		public override void SendKnownResponseHeader(int index, string value)
		{
			resp.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
		}
		public override void SendUnknownResponseHeader(string name, string value)
		{
			resp.Headers.Add(new[] { name, value });
		}
		public override void SendResponseFromMemory(byte[] data, int length)
		{
			if (length > 0) body.Write(data, 0, length);
		}
		public override void SendResponseFromMemory(IntPtr data, int length)
		{
			if (length <= 0) return;
			var b = new byte[length];
			Marshal.Copy(data, b, 0, length);
			body.Write(b, 0, length);
		}
		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (var fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				CopyFrom(fs, offset, length);
		}
		public override void SendResponseFromFile(IntPtr handle, long offset, long length)
		{
			using (var fs = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
				CopyFrom(fs, offset, length);
		}
		void CopyFrom(Stream s, long offset, long length)
		{
			if (length < 0) length = s.Length - offset;
			s.Seek(offset, SeekOrigin.Begin);
			var buf = new byte[81920];
			while (length > 0)
			{
				int n = s.Read(buf, 0, (int)Math.Min(buf.Length, length));
				if (n <= 0) break;
				body.Write(buf, 0, n);
				length -= n;
			}
		}
		public override void FlushResponse(bool finalFlush) { headersSent = true; }
		public override bool HeadersSent() { return headersSent; }
		public override void EndOfRequest() { Done.Set(); }
	}
}
