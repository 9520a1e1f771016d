/*
 * Declares the SOAP client proxies and the data classes their replies are read into. Each proxy
 * method passes its arguments, in order, to Invoke under the operation's name and casts what comes
 * back, so argument order here is the order of the request's child elements.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Hornet.Adapi
{
    /// <summary>
    /// Client proxies of the player's API: SOAP 1.1 over HTTP, one service per class, all in
    /// the namespace below. AdApiWrapper sets their URLs and credentials.
    /// </summary>
    internal static class Soap
    {
        /// <summary>
        /// Used both as the prefix of each SOAPAction and as the request and response namespace, so
        /// a reply element outside this namespace would not be matched.
        /// </summary>
        public const string Ns = "urn:adapi";
    }

    [WebServiceBinding(Name = "Session", Namespace = Soap.Ns)]
    public class Session : SoapHttpClientProtocol
    {
        [SoapDocumentMethod(Soap.Ns + "/Login", RequestNamespace = Soap.Ns, ResponseNamespace = Soap.Ns)]
        public void Login()
        {
            Invoke("Login", new object[0]);
        }

        [SoapDocumentMethod(Soap.Ns + "/Logout", RequestNamespace = Soap.Ns, ResponseNamespace = Soap.Ns)]
        public void Logout()
        {
            Invoke("Logout", new object[0]);
        }
    }

    [WebServiceBinding(Name = "Contents", Namespace = Soap.Ns)]
    public class Contents : SoapHttpClientProtocol
    {
        /// <summary>
        /// Lists the objects the player holds, at most maxResults of them (0 for no limit).
        /// </summary>
        [SoapDocumentMethod(Soap.Ns + "/FindObject", RequestNamespace = Soap.Ns, ResponseNamespace = Soap.Ns)]
        public DeviceReport FindObject(ObjectFilter[] filter, int maxResults, out ObjectFilter[] filterOut)
        {
            // Invoke returns the method's return value at index 0 and any out parameters after it,
            // in declaration order, which is why filterOut is read from index 1.
            object[] results = Invoke("FindObject", new object[] { filter, maxResults });
            filterOut = (ObjectFilter[])results[1];
            return (DeviceReport)results[0];
        }

        [SoapDocumentMethod(Soap.Ns + "/PushObject", RequestNamespace = Soap.Ns, ResponseNamespace = Soap.Ns)]
        public void PushObject(string url, string mimeType, byte[] data)
        {
            Invoke("PushObject", new object[] { url, mimeType, data });
        }

        [SoapDocumentMethod(Soap.Ns + "/RemoveResource", RequestNamespace = Soap.Ns, ResponseNamespace = Soap.Ns)]
        public void RemoveResource(string url)
        {
            Invoke("RemoveResource", new object[] { url });
        }
    }

    [WebServiceBinding(Name = "MediaControl", Namespace = Soap.Ns)]
    public class MediaControl : SoapHttpClientProtocol
    {
        [SoapDocumentMethod(Soap.Ns + "/Play", RequestNamespace = Soap.Ns, ResponseNamespace = Soap.Ns)]
        public void Play(string target, string url, string options)
        {
            Invoke("Play", new object[] { target, url, options });
        }
    }

    public class ObjectFilter
    {
    }

    public class DeviceReport
    {
        /// <summary>
        /// Makes each array item appear as a repeated Object element directly inside the report,
        /// with no wrapping Objects element; a report with no such elements leaves Objects null.
        /// </summary>
        [XmlElement("Object")]
        public ObjectInfo[] Objects;
    }

    public class ObjectInfo
    {
        public string Url;
        public string MimeType;
        /// <summary>
        /// Read from the xsd:dateTime text of the reply.
        /// </summary>
        public DateTime LastModified;
        public long Size;
    }
}
