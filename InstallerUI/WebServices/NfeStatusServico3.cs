/*
 * SOAP 1.2 client for the NfeStatusServico3 status operation. The caller fills nfeCabecMsgValue,
 * whose cUF and versaoDados go out as the SOAP header, and sets Url before calling
 * nfeStatusServicoNF with the request XML. The result is the nfeStatusServicoNF2Result element as
 * an XmlNode.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace InstallerUI.wsNFCeStatusServico
{
    [WebServiceBinding(Name = "NfeStatusServico3Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico3")]
    public class NfeStatusServico3 : SoapHttpClientProtocol
    {
        public nfeCabecMsg nfeCabecMsgValue;

        public NfeStatusServico3()
        {
            SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeader("nfeCabecMsgValue")]
        [SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico3/nfeStatusServicoNF2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeStatusServicoNF2Result", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico3")]
        public XmlNode nfeStatusServicoNF([XmlElement(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico3")] XmlNode nfeDadosMsg)
        {
            // Invoke looks the method up by its C# name, so this string must stay
            // nfeStatusServicoNF even though the SOAP action and result element end in NF2.
            return (XmlNode)Invoke("nfeStatusServicoNF", new object[] { nfeDadosMsg })[0];
        }
    }

    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico3", IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }

        public string versaoDados { get; set; }
    }
}
