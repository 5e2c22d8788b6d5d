/*
 * Tests the generated SOAP clients for the NFe, NFCe, CTe and MDFe status services against a local
 * HTTP listener. Exchange answers one request with a fixed SOAP 1.2 envelope that carries cStat
 * 107, and hands back the request's Content-Type and parsed envelope along with the node the
 * client returned. Each service test then checks the action in the Content-Type, the cUF and
 * versaoDados header (or that no header is sent) and the body element. The last tests check the
 * exact XML each status request produces and that saving it to a file writes the same text.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using InstallerUI.Views;
using Xunit;

namespace InstallerUI.Tests
{
    public class TLSTestPageTests
    {
        const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";

        // Answers one request on a loopback port with a SOAP 1.2 envelope whose body holds resultElement
        // (in ns) wrapping a retConsStatServ, and returns the request's Content-Type and envelope.
        static XmlDocument Exchange(string ns, string resultElement, Func<string, XmlNode> call, out string contentType, out XmlNode answer)
        {
            using (HttpListener listener = Loopback.Listen(out string url))
            {
                // The listener runs on a worker task because the client call below is synchronous
                // and waits until the response is closed.
                Task<string[]> served = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    // Index 0 holds the request's Content-Type and index 1 holds its body text.
                    string[] request = { context.Request.ContentType, new StreamReader(context.Request.InputStream).ReadToEnd() };
                    // The reply wraps retConsStatServ in resultElement in the service namespace,
                    // so each test picks the wrapper name that its client expects.
                    byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap12 + "\"><soap:Body><" + resultElement + " xmlns=\"" + ns + "\"><retConsStatServ versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><cStat>107</cStat></retConsStatServ></" + resultElement + "></soap:Body></soap:Envelope>");
                    context.Response.ContentType = "application/soap+xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                    return request;
                });
                answer = call(url);
                // Result waits for the worker task and rethrows its failure wrapped in an
                // AggregateException.
                contentType = served.Result[0];
                XmlDocument envelope = new XmlDocument();
                envelope.LoadXml(served.Result[1]);
                return envelope;
            }
        }

        /// <summary>
        /// XPath needs a prefix for every namespaced element, so s is bound to SOAP 1.2 and w to
        /// the service namespace.
        /// </summary>
        static XmlNamespaceManager Names(XmlDocument envelope, string ns)
        {
            XmlNamespaceManager names = new XmlNamespaceManager(envelope.NameTable);
            names.AddNamespace("s", Soap12);
            names.AddNamespace("w", ns);
            return names;
        }

        /// <summary>
        /// The client returns the inner retConsStatServ node rather than the wrapper or the
        /// envelope.
        /// </summary>
        static void AssertAnswer(XmlNode answer)
        {
            Assert.Equal("retConsStatServ", answer.LocalName);
            Assert.Equal("107", answer["cStat"].InnerText);
        }

        /// <summary>
        /// Reads /s:Envelope/s:Header/w:{header}/w:cUF and w:versaoDados, so the header element and
        /// its children must all be in the service namespace.
        /// </summary>
        static void AssertHeader(XmlDocument envelope, XmlNamespaceManager names, string header, string cUF, string versaoDados)
        {
            Assert.Equal(cUF, envelope.SelectSingleNode("/s:Envelope/s:Header/w:" + header + "/w:cUF", names).InnerText);
            Assert.Equal(versaoDados, envelope.SelectSingleNode("/s:Envelope/s:Header/w:" + header + "/w:versaoDados", names).InnerText);
        }


        [Fact]
        public void NFeStatusServico4SendsNoHeaderAndReturnsTheAnswer()
        {
            const string ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4";
            XmlDocument request = new consStatServ { versao = "4.00", tpAmb = "1", cUF = "41", xServ = "STATUS" }.obterXmlDocument();
            XmlDocument envelope = Exchange(ns, "nfeResultMsg", url => new wsNFeStatusServico.NFeStatusServico4 { Url = url }.nfeStatusServicoNF(request), out string contentType, out XmlNode answer);

            XmlNamespaceManager names = Names(envelope, ns);
            // SOAP 1.2 carries the action as a parameter of the Content-Type header.
            Assert.Contains("application/soap+xml", contentType);
            Assert.Contains("action=\"" + ns + "/nfeStatusServicoNF\"", contentType);
            // The version 4 NFe client sends no SOAP header at all.
            Assert.Null(envelope.SelectSingleNode("/s:Envelope/s:Header/*", names));
            // consStatServ keeps its own NFe namespace inside the nfeDadosMsg wrapper.
            names.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            Assert.Equal("41", envelope.SelectSingleNode("/s:Envelope/s:Body/w:nfeDadosMsg/n:consStatServ/n:cUF", names).InnerText);
            AssertAnswer(answer);
        }

        [Fact]
        public void NfeStatusServico3SendsTheNFCeHeaderAndReturnsTheAnswer()
        {
            const string ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico3";
            XmlDocument request = new consStatServ { versao = "3.10", tpAmb = "1", cUF = "41", xServ = "STATUS" }.obterXmlDocument();
            // This client's method is nfeStatusServicoNF, but its action and reply wrapper use
            // nfeStatusServicoNF2; the header values come from nfeCabecMsgValue.
            XmlDocument envelope = Exchange(ns, "nfeStatusServicoNF2Result", url => new wsNFCeStatusServico.NfeStatusServico3 { Url = url, nfeCabecMsgValue = new wsNFCeStatusServico.nfeCabecMsg { cUF = "41", versaoDados = "3.10" } }.nfeStatusServicoNF(request), out string contentType, out XmlNode answer);

            XmlNamespaceManager names = Names(envelope, ns);
            Assert.Contains("action=\"" + ns + "/nfeStatusServicoNF2\"", contentType);
            AssertHeader(envelope, names, "nfeCabecMsg", "41", "3.10");
            // local-name() lets the check find consStatServ whatever namespace it is written in.
            Assert.NotNull(envelope.SelectSingleNode("/s:Envelope/s:Body/w:nfeDadosMsg/*[local-name()='consStatServ']", names));
            AssertAnswer(answer);
        }

        [Fact]
        public void CteStatusServicoSendsTheCTeHeaderAndReturnsTheAnswer()
        {
            const string ns = "http://www.portalfiscal.inf.br/cte/wsdl/CteStatusServico";
            XmlDocument request = new consStatServCte { versao = "3.00", tpAmb = "1", cUF = "41", xServ = "STATUS" }.obterXmlDocument();
            // As in the NFCe case, the header comes from cteCabecMsgValue and the reply wrapper is
            // cteStatusServicoCTResult.
            XmlDocument envelope = Exchange(ns, "cteStatusServicoCTResult", url => new wsCTeStatusServico.CteStatusServico { Url = url, cteCabecMsgValue = new wsCTeStatusServico.cteCabecMsg { cUF = "41", versaoDados = "3.00" } }.cteStatusServicoCT(request), out string contentType, out XmlNode answer);

            XmlNamespaceManager names = Names(envelope, ns);
            Assert.Contains("action=\"" + ns + "/cteStatusServicoCT\"", contentType);
            AssertHeader(envelope, names, "cteCabecMsg", "41", "3.00");
            Assert.NotNull(envelope.SelectSingleNode("/s:Envelope/s:Body/w:cteDadosMsg/*[local-name()='consStatServCte']", names));
            AssertAnswer(answer);
        }

        [Fact]
        public void MDFeStatusServicoSendsTheMDFeHeaderAndReturnsTheAnswer()
        {
            const string ns = "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeStatusServico";
            XmlDocument request = new consStatServMDFe { versao = "3.00", tpAmb = "1", cUF = "41", xServ = "STATUS" }.obterXmlDocument();
            XmlDocument envelope = Exchange(ns, "mdfeStatusServicoMDFResult", url => new wsMDFeStatusServico.MDFeStatusServico { Url = url, mdfeCabecMsgValue = new wsMDFeStatusServico.mdfeCabecMsg { cUF = "41", versaoDados = "3.00" } }.mdfeStatusServicoMDF(request), out string contentType, out XmlNode answer);

            XmlNamespaceManager names = Names(envelope, ns);
            Assert.Contains("action=\"" + ns + "/mdfeStatusServicoMDF\"", contentType);
            AssertHeader(envelope, names, "mdfeCabecMsg", "41", "3.00");
            Assert.NotNull(envelope.SelectSingleNode("/s:Envelope/s:Body/w:mdfeDadosMsg/*[local-name()='consStatServMDFe']", names));
            AssertAnswer(answer);
        }

        [Fact]
        public void ObterXMLWritesTheStatusRequests()
        {
            // Each request carries versao as an attribute and its own document namespace; cUF is
            // written for NFe but left out for CTe and MDFe even though it is set.
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><consStatServ versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><tpAmb>1</tpAmb><cUF>41</cUF><xServ>STATUS</xServ></consStatServ>",
                new consStatServ { versao = "4.00", tpAmb = "1", cUF = "41", xServ = "STATUS" }.obterXML());
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><consStatServCte versao=\"3.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\"><tpAmb>1</tpAmb><xServ>STATUS</xServ></consStatServCte>",
                new consStatServCte { versao = "3.00", tpAmb = "1", cUF = "41", xServ = "STATUS" }.obterXML());
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><consStatServMDFe versao=\"3.00\" xmlns=\"http://www.portalfiscal.inf.br/mdfe\"><tpAmb>1</tpAmb><xServ>STATUS</xServ></consStatServMDFe>",
                new consStatServMDFe { versao = "3.00", tpAmb = "1", cUF = "41", xServ = "STATUS" }.obterXML());
        }

        [Fact]
        public void SalvarArquivoXMLWritesTheRequestToAFile()
        {
            // GetTempFileName creates an empty file, which the save then overwrites; the finally
            // block deletes it even if an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                consStatServ request = new consStatServ { versao = "4.00", tpAmb = "2", cUF = "41", xServ = "STATUS" };
                request.salvarArquivoXML(path);
                // The saved file must match obterXML character for character, declaration
                // included.
                Assert.Equal(request.obterXML(), File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
