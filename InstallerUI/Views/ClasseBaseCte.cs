/*
 * Turns status request objects into compact XML as a string, stream, parsed document or saved
 * file. Three request classes derive from ClasseBaseCte, one of them through ClasseBaseMDFe, and
 * each sets its own root namespace and fields. obterXML serializes the object's runtime type and
 * then cleans the text with string replacements. obterXMLStream, obterXmlDocument and
 * salvarArquivoXML each build on the method before it.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace InstallerUI.Views
{
    [XmlRootAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class consStatServ : ClasseBaseCte
    {
        [XmlAttributeAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string cUF { get; set; }

        public string xServ { get; set; }
    }

    [XmlRootAttribute(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class consStatServCte : ClasseBaseCte
    {
        [XmlAttributeAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string xServ { get; set; }

        /// <summary>
        /// Unlike consStatServ, where cUF is written as an element, this property is left out of
        /// the serialized XML.
        /// </summary>
        [XmlIgnore]
        public string cUF { get; set; }
    }

    public class ClasseBaseCte
    {
        public virtual string obterXML()
        {
            // Building the serializer from GetType() makes it use the derived class's properties
            // and root namespace, not the base class's.
            var serializer = new XmlSerializer(this.GetType());
            using (var stream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                // Because the declaration is omitted here, the replacements below find nothing to
                // change, and the declaration is inserted at position 0 further down.
                settings.OmitXmlDeclaration = true;
                settings.Indent = false;
                settings.NewLineHandling = NewLineHandling.None;
                settings.NewLineOnAttributes = false;
                settings.NamespaceHandling = NamespaceHandling.Default;

                using (XmlWriter xmlTextWriter = XmlWriter.Create(stream, settings))
                {
                    serializer.Serialize(xmlTextWriter, this);
                }
                var xmlStr = Encoding.UTF8.GetString(stream.ToArray());

                var origem1 = @"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""";
                var origem2 = @"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""";
                // Strips the xsi and xsd namespace declarations in either order, plus empty
                // default namespaces on rodo and rodoOS.
                xmlStr = xmlStr.Replace(origem2, "").Replace(origem1, "").Replace(@"<rodo xmlns="""">", "<rodo>").Replace(@"<rodoOS xmlns="""">", "<rodoOS>");

                xmlStr = xmlStr.Replace(@"<?xml version=""1.0"" ?>", "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                xmlStr = xmlStr.Replace(@"<?xml version=""1.0""?>", "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                if (xmlStr.IndexOf("<?xml version=\"1.0\" encoding=\"utf-8\"?>") < 0)
                {
                    xmlStr = xmlStr.Insert(0, "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                }

                // Once the declaration is inserted, a leading byte order mark sits between "?>"
                // and the root element, and this replacement removes it.
                xmlStr = xmlStr.Replace("?>\uFEFF<", "?><");
                xmlStr = xmlStr.Replace(">\uFEFF<", "><");
                xmlStr = xmlStr.Replace("	", " ");
                // This runs once, so four spaces become two, not one.
                xmlStr = xmlStr.Replace("  ", " ");
                return xmlStr;
            }
        }

        public MemoryStream obterXMLStream()
        {
            var xml = obterXML();
            var ms = new MemoryStream(Encoding.UTF8.GetBytes(xml));
            ms.Flush();
            // The stream is rewound so readers start from the first byte.
            ms.Position = 0;
            return ms;
        }

        public XmlDocument obterXmlDocument()
        {
            try
            {
                var doc = new XmlDocument { PreserveWhitespace = true };
                var msObterXMLStream = obterXMLStream();
                if (msObterXMLStream != null &&
                    msObterXMLStream.Position > 0)
                {
                    msObterXMLStream.Position = 0;
                }
                doc.Load(msObterXMLStream);
                return doc;
            }
            catch (Exception e)
            {
                // The new exception's message carries the original and inner messages plus a fresh
                // obterXML result, but the original exception is not attached as its inner
                // exception.
                var sbErrMsg = new StringBuilder("");
                sbErrMsg.AppendLine("Erro ao carregar XML, detalhes: " + e.Message + " / " +
                                    (e.InnerException == null ? "" : e.InnerException.Message));
                sbErrMsg.AppendLine("XML: " + obterXML());
                throw new Exception(sbErrMsg.ToString());
            }
        }

        public void salvarArquivoXML(string caminhoArquivo)
        {
            var doc = obterXmlDocument();
            // The path's directory must already exist, and an existing file there is overwritten.
            doc.Save(caminhoArquivo);
        }


    }

    /// <summary>
    /// Adds nothing, so MDFe types inherit the same serialization behaviour.
    /// </summary>
    public class ClasseBaseMDFe : ClasseBaseCte { }

    [XmlRootAttribute(Namespace = "http://www.portalfiscal.inf.br/mdfe")]
    public class consStatServMDFe : ClasseBaseMDFe
    {
        [XmlAttributeAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string xServ { get; set; }

        [XmlIgnore]
        public string cUF { get; set; }
    }
}
