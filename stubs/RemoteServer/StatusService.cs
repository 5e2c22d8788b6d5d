// Part of the remote-server stand-in: the fiscal status services (NF-e, NFC-e, CT-e, MDF-e). Each
// answers a SOAP 1.1 or 1.2 request, in the version received, with the status answer built from it
// (cStat 107, "Servico em Operacao"); a request it can't read gets a SOAP Fault with HTTP 500.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

static class StatusService
{
    const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/", Soap12 = "http://www.w3.org/2003/05/soap-envelope";
    const string Wsdl = "http://www.portalfiscal.inf.br/";

    // Path as sent (with the query) → service namespace, result element, answer element, answer namespace.
    public static readonly Dictionary<string, (string Service, string Result, string Answer, string Namespace)> Services =
        new Dictionary<string, (string, string, string, string)>
        {
            ["/nfe/NFeStatusServico4?wsdl"] = (Wsdl + "nfe/wsdl/NFeStatusServico4", "nfeResultMsg", "retConsStatServ", Wsdl + "nfe"),
            ["/nfce/NFeStatusServico3?wsdl"] = (Wsdl + "nfe/wsdl/NfeStatusServico3", "nfeStatusServicoNF2Result", "retConsStatServ", Wsdl + "nfe"),
            ["/cte/CteStatusServico?wsdl"] = (Wsdl + "cte/wsdl/CteStatusServico", "cteStatusServicoCTResult", "retConsStatServCte", Wsdl + "cte"),
            ["/ws/MDFeStatusServico/MDFeStatusServico.asmx"] = (Wsdl + "mdfe/wsdl/MDFeStatusServico", "mdfeStatusServicoMDFResult", "retConsStatServMDFe", Wsdl + "mdfe"),
        };

    public static (int Status, string ContentType, byte[] Body) Answer(string path, string contentType, byte[] request)
    {
        var service = Services[path];
        string soap = contentType != null && contentType.Contains("soap+xml") ? Soap12 : Soap11;
        XElement content;
        int status = 200;
        try
        {
            XElement envelope = XDocument.Load(new MemoryStream(request)).Root;
            if (envelope.Name != XName.Get("Envelope", Soap11) && envelope.Name != XName.Get("Envelope", Soap12))
                throw new FormatException("não é um envelope SOAP");
            soap = envelope.Name.NamespaceName;
            XElement header = Child(Child(envelope, "Header"), "CabecMsg");
            XElement consult = Child(Child(Child(envelope, "Body"), "DadosMsg"), "");
            XNamespace ns = service.Namespace;
            content = new XElement(XName.Get(service.Result, service.Service),
                new XElement(ns + service.Answer,
                    new XAttribute("versao", consult.Attribute("versao").Value),
                    new XElement(ns + "tpAmb", Child(consult, "tpAmb").Value),
                    new XElement(ns + "verAplic", "STANDIN_1.0"),
                    new XElement(ns + "cStat", 107),
                    new XElement(ns + "xMotivo", "Servico em Operacao"),
                    new XElement(ns + "cUF", (Child(consult, "cUF") ?? Child(header, "cUF")).Value),
                    new XElement(ns + "dhRecbto", DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"))));
        }
        catch (Exception e)
        {
            XNamespace s = soap;
            string reason = "Requisição inválida: " + e.Message;
            content = soap == Soap12
                ? new XElement(s + "Fault",
                    new XElement(s + "Code", new XElement(s + "Value", "soap:Sender")),
                    new XElement(s + "Reason", new XElement(s + "Text", new XAttribute(XNamespace.Xml + "lang", "pt-BR"), reason)))
                : new XElement(s + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", reason));
            status = 500;
        }
        var answer = new XElement(XName.Get("Envelope", soap), new XAttribute(XNamespace.Xmlns + "soap", soap),
            new XElement(XName.Get("Body", soap), content));
        return (status, (soap == Soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8",
            Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting)));
    }

    // First child element whose local name ends with the given text (any child for ""); null if none.
    static XElement Child(XElement parent, string nameEnd) =>
        parent?.Elements().FirstOrDefault(e => e.Name.LocalName.EndsWith(nameEnd, StringComparison.Ordinal));
}
