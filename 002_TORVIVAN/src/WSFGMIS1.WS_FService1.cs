using System.ComponentModel;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace TORVIVAN.WSFGMIS1
{
    /// <summary>SOAP client proxy of the FGMIS file service WS_FService1 (document/literal), as a web
    /// reference makes it; the address is App.config appSettings "TORVIVAN.WSFGMIS1.WS_FService1".
    /// addFile answers "0" + the new file id when it stored the bytes.</summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WS_FService1Soap", Namespace = "http://tempuri.org/")]
    public class WS_FService1 : SoapHttpClientProtocol
    {
        public WS_FService1()
        {
            this.Url = ConfigurationManager.AppSettings["TORVIVAN.WSFGMIS1.WS_FService1"];
        }

        [SoapDocumentMethod("http://tempuri.org/addFile", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string addFile([System.Xml.Serialization.XmlElement(DataType = "base64Binary")] byte[] bData)
        {
            return (string)this.Invoke("addFile", new object[] { bData })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/getFile", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] getFile(string cFileId)
        {
            return (byte[])this.Invoke("getFile", new object[] { cFileId })[0];
        }
    }
}
