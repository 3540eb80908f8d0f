/*
 * Calls the LANDANEX SOAP service synchronously through SoapHttpClientProtocol.Invoke, so the
 * calling thread waits for each reply. The constructor takes the address from configuration. Each
 * method packs its arguments into an object array in parameter order, and element 0 of the reply
 * array is the string answer. The put methods send ArrayLists, which XmlSerializer writes as
 * arrays of anyType elements, so every item must be a type it can serialize.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace TORVIVAN
{
    /// <summary>SOAP client proxy of the LANDANEX web service WS_LANDANEX1 (document/literal), as a web
    /// reference makes it; the address is App.config appSettings "TORVIVAN.WS_LANDANEX1". Replies are
    /// a DataSet's XML or "0" for a select, "0..." for a put that succeeded.</summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WS_LANDANEX1Soap", Namespace = "http://tempuri.org/")]
    public class WS_LANDANEX1 : SoapHttpClientProtocol
    {
        public WS_LANDANEX1()
        {
            // Read once at construction; a later change to the setting does not reach an existing
            // instance.
            this.Url = ConfigurationManager.AppSettings["TORVIVAN.WS_LANDANEX1"];
        }

        [SoapDocumentMethod("http://tempuri.org/SQLSelect", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SQLSelect(string cStmt)
        {
            // The statement text is sent exactly as written, with no separate parameters.
            return (string)this.Invoke("SQLSelect", new object[] { cStmt })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ListSupplier", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ListSupplier(string cTaxNo, string cSuppName)
        {
            // The Invoke name must equal this method's name, because Invoke uses it to find the
            // method's SOAP mapping. Tax number and name go in that order.
            return (string)this.Invoke("ListSupplier", new object[] { cTaxNo, cSuppName })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ListSuppBank", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ListSuppBank(string cTaxNo)
        {
            // Bank accounts are requested by the tax number alone.
            return (string)this.Invoke("ListSuppBank", new object[] { cTaxNo })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/putDataSupplier", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string putDataSupplier(ArrayList aData)
        {
            // The reply is returned as received; nothing here checks for the "0..." success form.
            return (string)this.Invoke("putDataSupplier", new object[] { aData })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/putDataSuppBank", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string putDataSuppBank(ArrayList aData)
        {
            return (string)this.Invoke("putDataSuppBank", new object[] { aData })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/putDataProjectJob", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string putDataProjectJob(ArrayList aData, ArrayList aItems, ArrayList aBudgets, string cMode)
        {
            // Sends three lists and then cMode, which is passed on without any check.
            return (string)this.Invoke("putDataProjectJob", new object[] { aData, aItems, aBudgets, cMode })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/putDataProjectAct", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string putDataProjectAct(ArrayList aData, string cMode)
        {
            // Sends one list and the mode string.
            return (string)this.Invoke("putDataProjectAct", new object[] { aData, cMode })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/putDataProjectDocs", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string putDataProjectDocs(ArrayList aData, string cMode)
        {
            // Has the same shape as putDataProjectAct: one list, then the mode.
            return (string)this.Invoke("putDataProjectDocs", new object[] { aData, cMode })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/putDataProjectAss", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string putDataProjectAss(ArrayList aData, ArrayList aItems, string cMode)
        {
            // Sends two lists and then the mode, in the order of the method's parameters.
            return (string)this.Invoke("putDataProjectAss", new object[] { aData, aItems, cMode })[0];
        }
    }
}
