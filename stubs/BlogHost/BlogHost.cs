// Stand-in for the web server (IIS/ASP.NET) that ran the blog web folder: System.Web's
// ApplicationHost fed by an HttpListener on 127.0.0.1.
// usage: MONO_IOMAP=all mono BlogHost.exe <webfolder> <port>
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace BlogHost
{
	public class Program
	{
		public static void Main(string[] args)
		{
			string dir = Path.GetFullPath(args[0]);
			string bin = Path.Combine(dir, "bin");
			Directory.CreateDirectory(bin);
			string own = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			foreach (string f in Directory.GetFiles(own))
			{
				if (!f.EndsWith(".dll") && !f.EndsWith(".exe")) continue;
				string to = Path.Combine(bin, Path.GetFileName(f));
				if (!File.Exists(to) || File.GetLastWriteTimeUtc(to) != File.GetLastWriteTimeUtc(f))
				{
					File.Copy(f, to, true);
					File.SetLastWriteTimeUtc(to, File.GetLastWriteTimeUtc(f));
				}
			}
			Host h = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", dir);
			h.Run("http://127.0.0.1:" + int.Parse(args[1]) + "/");
		}
	}

	public class Host : MarshalByRefObject
	{
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public void Run(string prefix)
		{
			HttpListener l = new HttpListener();
			l.Prefixes.Add(prefix);
			l.Start();
			Console.WriteLine("Serving " + HttpRuntime.AppDomainAppPath + " on " + prefix);
			while (true)
			{
				HttpListenerContext c = l.GetContext();
				// Like IIS, never serve the assemblies or the data folder.
				string path = c.Request.Url.AbsolutePath;
				if (path.StartsWith("/bin/", StringComparison.OrdinalIgnoreCase) || path.StartsWith("/App_Data/", StringComparison.OrdinalIgnoreCase))
				{
					c.Response.StatusCode = 404;
					c.Response.Close();
					continue;
				}
				ThreadPool.QueueUserWorkItem(delegate(object o) { HttpRuntime.ProcessRequest(new Request((HttpListenerContext)o)); }, c);
			}
		}
	}

	public class Request : SimpleWorkerRequest
	{
		HttpListenerContext c;

		public Request(HttpListenerContext c)
			: base(c.Request.Url.AbsolutePath.TrimStart('/'), c.Request.Url.Query.TrimStart('?'), TextWriter.Null)
		{
			this.c = c;
		}

		public override string GetHttpVerbName() { return c.Request.HttpMethod; }
		public override string GetRawUrl() { return c.Request.RawUrl; }
		public override string GetUriPath() { return c.Request.Url.AbsolutePath; }
		public override string GetFilePath() { return c.Request.Url.AbsolutePath; }
		/// <summary>
		/// Path info is always empty here, so a URL like /page.aspx/extra goes whole into the file
		/// path, where IIS would split off /extra as PathInfo.
		/// </summary>
		public override string GetPathInfo() { return ""; }
		public override string GetFilePathTranslated() { return Path.Combine(GetAppPathTranslated(), c.Request.Url.AbsolutePath.TrimStart('/')); }
		public override string GetQueryString() { return c.Request.Url.Query.TrimStart('?'); }
		public override string GetHttpVersion() { return "HTTP/" + c.Request.ProtocolVersion; }
		public override string GetRemoteAddress() { return c.Request.RemoteEndPoint.Address.ToString(); }
		public override int GetRemotePort() { return c.Request.RemoteEndPoint.Port; }
		public override string GetLocalAddress() { return c.Request.LocalEndPoint.Address.ToString(); }
		public override int GetLocalPort() { return c.Request.LocalEndPoint.Port; }
		public override string GetKnownRequestHeader(int index) { return c.Request.Headers[GetKnownRequestHeaderName(index)]; }
		public override string GetUnknownRequestHeader(string name) { return c.Request.Headers[name]; }
		public override byte[] GetPreloadedEntityBody() { return null; }
		public override bool IsEntireEntityBodyIsPreloaded() { return false; }
		public override int ReadEntityBody(byte[] buffer, int size) { return c.Request.InputStream.Read(buffer, 0, size); }
		public override int ReadEntityBody(byte[] buffer, int offset, int size) { return c.Request.InputStream.Read(buffer, offset, size); }
		public override void SendStatus(int statusCode, string statusDescription)
		{
			c.Response.StatusCode = statusCode;
			c.Response.StatusDescription = statusDescription;
		}
		public override void SendKnownResponseHeader(int index, string value)
		{
			// The Content-Length that ASP.NET sends is dropped, so HttpListener sets the length or
			// chunks the body itself.
			if (index == HeaderContentLength) return;
			if (index == HeaderContentType) c.Response.ContentType = value;
			else c.Response.Headers[GetKnownResponseHeaderName(index)] = value;
		}
		public override void SendUnknownResponseHeader(string name, string value) { c.Response.Headers[name] = value; }
		public override void SendResponseFromMemory(byte[] data, int length) { c.Response.OutputStream.Write(data, 0, length); }
		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (FileStream fs = File.OpenRead(filename))
			{
				fs.Seek(offset, SeekOrigin.Begin);
				byte[] b = new byte[length];
				int n = fs.Read(b, 0, b.Length);
				c.Response.OutputStream.Write(b, 0, n);
			}
		}
		public override void FlushResponse(bool finalFlush) { c.Response.OutputStream.Flush(); }
		public override void EndOfRequest() { c.Response.Close(); }
	}
}
