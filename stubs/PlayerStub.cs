// Stand-in for the A-SMIL player, a device that is not rebuilt here. A plain console program
// that answers the player API's SOAP calls on 127.0.0.1 so that Hornet can be run and tested:
// files pushed as file:///user-data/<path> are stored under a folder, listed, removed and
// "played" (the URL is printed). It checks no credentials and renders nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace Hornet.Stubs
{
    public class PlayerStub
    {
        private const string UserData = "file:///user-data/";
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> mimeTypes = new Dictionary<string, string>();
        private readonly string store;

        /// <summary>Usage: PlayerStub port [folder]</summary>
        public static void Main(string[] args)
        {
            string store = 1 < args.Length ? args[1] : Path.Combine(Path.GetTempPath(), "player-user-data");
            new PlayerStub(int.Parse(args[0]), store);
            Console.WriteLine("Player stand-in on 127.0.0.1:" + args[0] + ", user-data in " + store);
            Thread.Sleep(Timeout.Infinite);
        }

        public PlayerStub(int port, string store)
        {
            this.store = Path.GetFullPath(store).TrimEnd(Path.DirectorySeparatorChar);
            Directory.CreateDirectory(store);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
                Console.WriteLine(call.LocalName + " " + Arg(call, "url"));
                string body;
                try
                {
                    body = "<" + call.LocalName + "Response xmlns=\"urn:adapi\">" + Answer(call) + "</" + call.LocalName + "Response>";
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  fault: " + ex.Message);
                    context.Response.StatusCode = 500;
                    body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                }
                byte[] answer = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        private string Answer(XmlElement call)
        {
            switch (call.LocalName)
            {
                case "Login":
                case "Logout":
                    return "";
                case "PushObject":
                    string path = Map(Arg(call, "url"));
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllBytes(path, Convert.FromBase64String(Arg(call, "data")));
                    mimeTypes[path] = Arg(call, "mimeType");
                    return "";
                case "FindObject":
                    return "<FindObjectResult>" + List(int.Parse(Arg(call, "maxResults"))) + "</FindObjectResult>";
                case "RemoveResource":
                    File.Delete(Held(Arg(call, "url")));
                    return "";
                case "Play":
                    Held(Arg(call, "url"));
                    Console.WriteLine("  playing " + Arg(call, "url") + " on " + Arg(call, "target"));
                    return "";
            }
            throw new NotSupportedException("Unknown call " + call.LocalName);
        }

        private string List(int maxResults)
        {
            StringBuilder objects = new StringBuilder();
            int count = 0;
            foreach (string path in Directory.GetFiles(store, "*", SearchOption.AllDirectories))
            {
                if (0 < maxResults && maxResults <= count++)
                    break;
                string mimeType;
                mimeTypes.TryGetValue(path, out mimeType);
                objects.Append("<Object><Url>" + SecurityElement.Escape(UserData + path.Substring(store.Length + 1).Replace('\\', '/')) + "</Url>"
                    + "<MimeType>" + SecurityElement.Escape(mimeType) + "</MimeType>"
                    + "<LastModified>" + XmlConvert.ToString(File.GetLastWriteTime(path), XmlDateTimeSerializationMode.RoundtripKind) + "</LastModified>"
                    + "<Size>" + new FileInfo(path).Length + "</Size></Object>");
            }
            return objects.ToString();
        }

        private string Map(string url)
        {
            if (!url.StartsWith(UserData))
                throw new ArgumentException("Not a user-data URL: " + url);
            return Path.Combine(store, Uri.UnescapeDataString(url.Substring(UserData.Length)));
        }

        private string Held(string url)
        {
            string path = Map(url);
            if (!File.Exists(path))
                throw new FileNotFoundException("No such object: " + url);
            return path;
        }

        private static string Arg(XmlElement call, string name)
        {
            foreach (XmlNode node in call.ChildNodes)
            {
                if (name == node.LocalName)
                    return node.InnerText;
            }
            return null;
        }
    }
}
