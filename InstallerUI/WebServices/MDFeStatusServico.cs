/*
 * SOAP 1.2 client for the MDF-e service status operation on the fiscal portal web services. The
 * caller fills mdfeCabecMsgValue, whose cUF and versaoDados are sent as the SOAP header, and sets
 * Url, because the constructor sets no endpoint. The caller then passes the request XML to
 * mdfeStatusServicoMDF and gets the mdfeStatusServicoMDFResult element back as an XmlNode.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace InstallerUI.wsMDFeStatusServico
{
    [WebServiceBinding(Name = "MDFeStatusServicoSoap12", Namespace = "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico")]
    public class MDFeStatusServico : SoapHttpClientProtocol
    {
        public mdfeCabecMsg mdfeCabecMsgValue;

        public MDFeStatusServico()
        {
            // The default would be SOAP 1.1, which does not match the Soap12 binding declared
            // above.
            SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeader("mdfeCabecMsgValue")]
        [SoapDocumentMethod("http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico/mdfeStatusServicoMDF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("mdfeStatusServicoMDFResult", Namespace = "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico")]
        public XmlNode mdfeStatusServicoMDF([XmlElement(Namespace = "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico")] XmlNode mdfeDadosMsg)
        {
            // Element 0 of the Invoke result is the deserialized response node; the string must
            // match this method's C# name.
            return (XmlNode)Invoke("mdfeStatusServicoMDF", new object[] { mdfeDadosMsg })[0];
        }
    }

    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico", IsNullable = false)]
    public class mdfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }

        public string versaoDados { get; set; }
    }
}
