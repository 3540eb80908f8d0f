/*
 * Client-side SOAP proxy with two methods. Each method packs the same five string arguments, in
 * their declared order, into a wrapped document/literal request and returns the first element of
 * the response. Port10 returns that element as a string. Port20 returns it as bytes, which the
 * response carries as base64 and which are decoded into the array.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace MiriZa.WS_WRS1
{
    /// <summary>SOAP client proxy of the WS_WRS2 service (document/literal), as a web reference makes it.</summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol
    {
        /// <summary>
        /// The constructor sets no Url, so the endpoint has to be assigned on the instance before
        /// either method is called.
        /// </summary>
        public Service1()
        {
        }

        [SoapDocumentMethod("http://tempuri.org/Port10", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Port10(string cClass, string cKey, string cMethod, string cParameter, string cDatabase)
        {
            // The order of the array must match the parameter list, because the arguments are
            // serialized in that order as the request's child elements.
            object[] results = this.Invoke("Port10", new object[] { cClass, cKey, cMethod, cParameter, cDatabase });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Port20", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] Port20(string cClass, string cKey, string cMethod, string cParameter, string cDatabase)
        {
            // The base64Binary return attribute makes the response element come back already
            // decoded, so the cast to byte[] needs no further conversion.
            object[] results = this.Invoke("Port20", new object[] { cClass, cKey, cMethod, cParameter, cDatabase });
            return (byte[])results[0];
        }
    }
}
