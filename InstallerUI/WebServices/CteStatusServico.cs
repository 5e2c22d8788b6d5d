/*
 * SOAP 1.2 client for the CT-e service status operation on the fiscal portal web services. The
 * caller fills cteCabecMsgValue, whose cUF and versaoDados go out as the SOAP header, and sets
 * Url, because the constructor sets no endpoint. The caller then passes the request XML to
 * cteStatusServicoCT and gets the result element back as an XmlNode.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace InstallerUI.wsCTeStatusServico
{
    [WebServiceBinding(Name = "CteStatusServicoSoap12", Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteStatusServico")]
    public class CteStatusServico : SoapHttpClientProtocol
    {
        public cteCabecMsg cteCabecMsgValue;

        public CteStatusServico()
        {
            // Without this, SoapHttpClientProtocol sends SOAP 1.1, which would not match the
            // Soap12 binding.
            SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeader("cteCabecMsgValue")]
        [SoapDocumentMethod("http://www.portalfiscal.inf.br/cte/wsdl/CteStatusServico/cteStatusServicoCT", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("cteStatusServicoCTResult", Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteStatusServico")]
        public XmlNode cteStatusServicoCT([XmlElement(Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteStatusServico")] XmlNode cteDadosMsg)
        {
            // Invoke finds this method by its C# name, serializes the node bare in the body and
            // returns the result element at index 0.
            return (XmlNode)Invoke("cteStatusServicoCT", new object[] { cteDadosMsg })[0];
        }
    }

    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteStatusServico", IsNullable = false)]
    public class cteCabecMsg : SoapHeader
    {
        public string cUF { get; set; }

        public string versaoDados { get; set; }
    }
}
