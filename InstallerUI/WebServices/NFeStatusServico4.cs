/*
 * SOAP 1.2 client for the NF-e version 4 status operation. Unlike the other status clients it
 * sends no SOAP header, so the request XML passed to nfeStatusServicoNF must carry everything. The
 * reply comes back as the nfeResultMsg element.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace InstallerUI.wsNFeStatusServico
{
    [WebServiceBinding(Name = "NFeStatusServico4Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4")]
    public class NFeStatusServico4 : SoapHttpClientProtocol
    {
        public NFeStatusServico4()
        {
            SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4/nfeStatusServicoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4")]
        public XmlNode nfeStatusServicoNF([XmlElement(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4")] XmlNode nfeDadosMsg)
        {
            // Element 0 of the Invoke result is the deserialized nfeResultMsg node.
            return (XmlNode)Invoke("nfeStatusServicoNF", new object[] { nfeDadosMsg })[0];
        }
    }
}
