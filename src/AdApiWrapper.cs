using System;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Hornet.Adapi;

namespace Hornet
{
    /// <summary>
    /// The player's API services at one address, signed in with HTTP Digest credentials.
    /// </summary>
    public class AdApiWrapper
    {
        public Session Session;
        public Contents Contents;
        public MediaControl MediaControl;

        public AdApiWrapper(string baseUrl, string user, string password)
        {
            NetworkCredential credentials = new NetworkCredential(user, password);
            Session = Open(new Session(), baseUrl + "/adapi/session", credentials);
            Contents = Open(new Contents(), baseUrl + "/adapi/contents", credentials);
            MediaControl = Open(new MediaControl(), baseUrl + "/adapi/mediacontrol", credentials);
        }

        private static T Open<T>(T service, string url, ICredentials credentials) where T : SoapHttpClientProtocol
        {
            service.Url = url;
            service.Credentials = credentials;
            return service;
        }

        /// <summary>
        /// Sends the stream's bytes to the player under url. Failure is returned as a string
        /// starting with "ERROR" rather than thrown.
        /// </summary>
        public string PushObject(string url, Stream data, string mimeType)
        {
            try
            {
                MemoryStream buffer = new MemoryStream();
                data.CopyTo(buffer);
                Contents.PushObject(url, mimeType, buffer.ToArray());
                return "OK";
            }
            catch (Exception ex)
            {
                return "ERROR: " + ex.Message;
            }
        }

        /// <summary>
        /// Fills the list with one row per object in the report: URL, file type, last modified
        /// and size.
        /// </summary>
        public void UpdateInventory(ListView list, DeviceReport report)
        {
            list.Items.Clear();
            if (null != report.Objects)
            {
                foreach (ObjectInfo obj in report.Objects)
                    list.Items.Add(new ListViewItem(new string[] { obj.Url, obj.MimeType, obj.LastModified.ToString(), obj.Size.ToString() }));
            }
        }
    }
}
