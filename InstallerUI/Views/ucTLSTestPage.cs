/*
 * Lets the user pick a signing certificate from the current user's personal store, choose a
 * security protocol and a document type, then call the matching status web service with that
 * certificate. The raw XML reply, or the error text, is shown in a read-only box. The certificate
 * picked in one click handler is kept in oCertificado and read by the query handler, so selection
 * must happen first. The protocol choice is written to the process-wide
 * ServicePointManager.SecurityProtocol, so it stays in force for later HTTP calls in the same
 * process. Two other buttons hand chain installation and Windows 7 updates to the page's view
 * model, and loading the page runs the view model's TLS test when a settings flag is on.
 */
using InstallerUI.wsMDFeStatusServico;
using InstallerUI.wsNFCeStatusServico;
using System;
using System.Diagnostics;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;

namespace InstallerUI.Views
{
    public partial class ucTLSTestPage : BaseWizardPage
    {
        #region Propriedades & Variáveis
        /// <summary>
        /// Each client is built anew on every query for its document type and stays null until the
        /// first query of that type.
        /// </summary>
        private wsNFeStatusServico.NFeStatusServico4 _wsNFeStatusServico;
        private wsNFCeStatusServico.NfeStatusServico3 _wsNFCeStatusServico;
        private wsCTeStatusServico.CteStatusServico _wsCTeStatusServico;
        private wsMDFeStatusServico.MDFeStatusServico _wsMDFeStatusServico;

        /// <summary>
        /// Set only by the certificate picker. A cancelled later pick returns before assignment, so
        /// any earlier certificate is kept.
        /// </summary>
        public X509Certificate2 oCertificado { get; private set; }

        /// <summary>
        /// The query branches call the services through these getters, which return the same
        /// instance the branch has just configured through the backing field. That instance carries
        /// its certificate, URL and header.
        /// </summary>
        public wsNFeStatusServico.NFeStatusServico4 wsStatusServico
        {
            get { return _wsNFeStatusServico; }
        }

        public NfeStatusServico3 wsStatusServicoNFCe
        {
            get { return _wsNFCeStatusServico; }
        }

        public wsCTeStatusServico.CteStatusServico wsStatusServicoCTe
        {
            get { return _wsCTeStatusServico; }
        }

        public MDFeStatusServico wsStatusServicoMDFe
        {
            get { return _wsMDFeStatusServico; }
        }
        #endregion
        
        /// <summary>
        /// Created with the page and exposed to the wizard through the ViewModel override below.
        /// </summary>
        private ViewModels.TLSTestPageViewModel viewModel = new ViewModels.TLSTestPageViewModel();
        public ucTLSTestPage()
        {
            InitializeComponent();
        }

        public override ViewModels.IWizardPageViewModel ViewModel => viewModel;

        private void ucTLSTestPage_Load(object sender, EventArgs e)
        {
            // The TLS test runs only when this setting is true; otherwise loading does nothing.
            if (Properties.Info.CheckTLS)
                viewModel.TLSTest();
        }

        private void Button_SelecionarCertificado_Click(object sender, EventArgs e)
        {
            // Opens the current user's personal store. OpenExistingOnly means the store is not
            // created if it is absent.
            X509Store storeLocal = new X509Store("MY", StoreLocation.CurrentUser);
            storeLocal.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection colecCertificados = storeLocal.Certificates;
            // Keeps certificates whose validity period includes the current moment. With the last
            // argument false, no chain validation is done.
            X509Certificate2Collection colecFiltrada1 = colecCertificados.Find(X509FindType.FindByTimeValid, DateTime.Now, false);

            // Narrows the list further to certificates whose key usage allows digital signatures.
            X509Certificate2Collection colecFiltrada2 = colecFiltrada1.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);

            // Shows a single-selection dialog. The dialog returns an empty collection when the
            // user cancels.
            X509Certificate2Collection colecaoCertificadoFiltrada3 =
                X509Certificate2UI.SelectFromCollection(colecFiltrada2, "Certificado(s) Digital(is) disponível(is)", "Selecione o certificado digital para uso no aplicativo", X509SelectionFlag.SingleSelection);

            // An empty result covers both a cancelled dialog and an empty filtered list.
            if (colecaoCertificadoFiltrada3.Count == 0)
            {
                MessageBox.Show("Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.", "Advertência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            oCertificado = colecaoCertificadoFiltrada3[0];
        }

        private void Button_ConsultarServicoTLS_Click(object sender, EventArgs e)
        {
            if (oCertificado == null)
            {
                MessageBox.Show("Selecione o certificado digital");
                return;
            }
            // Clears the previous result so that an older reply is not mistaken for the new one.
            textBox_ResultadoConsultaTLS.ResetText();
            #region Protocolo
            // When nothing is selected, SecurityProtocol keeps whatever value it already had,
            // possibly one from an earlier query. "Nenhum" sets SSL 3 and TLS 1.0 together as
            // flags.
            if (comboBox_SelecionarProtocoloTLS.SelectedItem != null)
            {
                switch (comboBox_SelecionarProtocoloTLS.SelectedItem.ToString())
                {
                    case "Nenhum":
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls;
                        break;
                    case "SSL 3":
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
                        break;
                    case "TLS 1.0":
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                        break;
                    case "TLS 1.1":
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11;
                        break;
                    case "TLS 1.2":
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        break;
                }
            }
            #endregion

            // The radio buttons share one group box, so they are mutually exclusive, and NFe
            // starts checked. The else-if chain runs the first checked type only.
            if (rbNFe.Checked)
            {
                _wsNFeStatusServico = new wsNFeStatusServico.NFeStatusServico4();
                _wsNFeStatusServico.ClientCertificates.Add(oCertificado);

                _wsNFeStatusServico.Url = "https://nfe.sefa.pr.gov.br/nfe/NFeStatusServico4?wsdl";
                // The request fields are set and the request is turned into an XML document used
                // as the message body. The other branches follow the same pattern.
                consStatServ c = new consStatServ();
                c.versao = "4.00";
                c.tpAmb = "1";
                c.cUF = "41";
                c.xServ = "STATUS";
                var dadosMsg = c.obterXmlDocument();

                XmlNode resp = null;

                try
                {
                    resp = wsStatusServico.nfeStatusServicoNF(dadosMsg);
                    // A null reply is reported with a fixed message instead of leaving the box
                    // empty.
                    textBox_ResultadoConsultaTLS.Text = resp != null ? resp.OuterXml : "Retorno da Receita é nulo";
                }
                catch (Exception exc)
                {
                    // When an inner exception exists, its full ToString is appended after the
                    // outer message. That text carries the underlying cause and stack trace.
                    if (exc.InnerException != null)
                        textBox_ResultadoConsultaTLS.Text = exc.Message + "\r\n/inner: " + exc.InnerException.ToString();
                    else
                        textBox_ResultadoConsultaTLS.Text = exc.Message;
                }
            }
            else if (rbNFCe.Checked)
            {
                _wsNFCeStatusServico = new wsNFCeStatusServico.NfeStatusServico3();
                _wsNFCeStatusServico.ClientCertificates.Add(oCertificado);

                _wsNFCeStatusServico.Url = "https://nfce.fazenda.pr.gov.br/nfce/NFeStatusServico3?wsdl";
                consStatServ c = new consStatServ();
                c.versao = "3.10";
                c.tpAmb = "1";
                c.cUF = "41";
                c.xServ = "STATUS";
                var dadosMsg = c.obterXmlDocument();

                XmlNode resp = null;

                try
                {
                    // Unlike the NFe branch, this branch also sends a header object. It uses the
                    // same data version as the body and copies cUF from the request, so header and
                    // body agree.
                    nfeCabecMsg sCabec = new nfeCabecMsg();
                    sCabec.versaoDados = "3.10";
                    sCabec.cUF = c.cUF;
                    wsStatusServicoNFCe.nfeCabecMsgValue = sCabec;
                    resp = wsStatusServicoNFCe.nfeStatusServicoNF(dadosMsg);
                    textBox_ResultadoConsultaTLS.Text = resp != null ? resp.OuterXml : "Retorno da Receita é nulo";
                }
                catch (Exception exc)
                {
                    if (exc.InnerException != null)
                        textBox_ResultadoConsultaTLS.Text = exc.Message + "\r\n/inner: " + exc.InnerException.ToString();
                    else
                        textBox_ResultadoConsultaTLS.Text = exc.Message;
                }

            }
            else if (rbCTe.Checked)
            {
                _wsCTeStatusServico = new wsCTeStatusServico.CteStatusServico();
                _wsCTeStatusServico.ClientCertificates.Add(oCertificado);

                _wsCTeStatusServico.Url = "https://cte.fazenda.pr.gov.br/cte/CteStatusServico?wsdl";
                consStatServCte c = new consStatServCte();
                c.versao = "3.00";
                c.tpAmb = "1";
                c.cUF = "41";
                c.xServ = "STATUS";
                var dadosMsg = c.obterXmlDocument();

                XmlNode resp = null;

                try
                {
                    // The CTe header type comes from its own service namespace and is not the NFCe
                    // header type.
                    wsCTeStatusServico.cteCabecMsg sCabec = new wsCTeStatusServico.cteCabecMsg();
                    sCabec.versaoDados = "3.00";
                    sCabec.cUF = c.cUF;
                    wsStatusServicoCTe.cteCabecMsgValue = sCabec;
                    resp = wsStatusServicoCTe.cteStatusServicoCT(dadosMsg);
                    textBox_ResultadoConsultaTLS.Text = resp != null ? resp.OuterXml : "Retorno da Receita é nulo";
                }
                catch (Exception exc)
                {
                    if (exc.InnerException != null)
                        textBox_ResultadoConsultaTLS.Text = exc.Message + "\r\n/inner: " + exc.InnerException.ToString();
                    else
                        textBox_ResultadoConsultaTLS.Text = exc.Message;
                }
            }
            else if (rbMDFe.Checked)
            {
                _wsMDFeStatusServico = new wsMDFeStatusServico.MDFeStatusServico();
                _wsMDFeStatusServico.ClientCertificates.Add(oCertificado);

                _wsMDFeStatusServico.Url = "https://mdfe.svrs.rs.gov.br/ws/MDFeStatusServico/MDFeStatusServico.asmx";
                consStatServMDFe c = new consStatServMDFe();
                c.versao = "3.00";
                c.tpAmb = "1";
                c.cUF = "41";
                c.xServ = "STATUS";
                var dadosMsg = c.obterXmlDocument();

                XmlNode resp = null;

                try
                {
                    // This follows the same header pattern as the NFCe and CTe branches, using the
                    // MDFe client's header type.
                    wsMDFeStatusServico.mdfeCabecMsg sCabec = new wsMDFeStatusServico.mdfeCabecMsg();
                    sCabec.versaoDados = "3.00";
                    sCabec.cUF = c.cUF;
                    wsStatusServicoMDFe.mdfeCabecMsgValue = sCabec;
                    resp = wsStatusServicoMDFe.mdfeStatusServicoMDF(dadosMsg);
                    textBox_ResultadoConsultaTLS.Text = resp != null ? resp.OuterXml : "Retorno da Receita é nulo";
                }
                catch (Exception exc)
                {
                    if (exc.InnerException != null)
                        textBox_ResultadoConsultaTLS.Text = exc.Message + "\r\n/inner: " + exc.InnerException.ToString();
                    else
                        textBox_ResultadoConsultaTLS.Text = exc.Message;
                }
            }
        }

        private void Button_InstalarCadeiasTLS_Click(object sender, EventArgs e)
        {
            // InstallCert reports success as a boolean, and only that boolean chooses the message
            // shown.
            if (viewModel.InstallCert())
                MessageBox.Show("Cadeias instaladas com sucesso.");
            else
                MessageBox.Show("Erro ao instalar cadeias.");
        }

        private void Button_InstalarAttWin7_Click(object sender, EventArgs e)
        {
            // The button is relabelled and disabled before any work starts. Every branch below
            // restores both the label and the enabled state.
            button_InstalarAttWin7.Text = "Instalando atualizações, aguarde.";
            button_InstalarAttWin7.Enabled = false;

            // Properties.Info.InstallWinAtt decides whether installation is attempted at all; when
            // it is false, the user only sees a notice.
            if (Properties.Info.InstallWinAtt)
            {
                MessageBox.Show("Serão instaladas as atualizações do Windows 7, aguarde.");
                if (viewModel.InstallWinAtt())
                {
                    button_InstalarAttWin7.Text = "Instalar Atualizações do Windows 7";
                    button_InstalarAttWin7.Enabled = true;
                    DialogResult dialogResult = MessageBox.Show("Instalação das atualizações finalizada. Deseja reiniciar o computador para prosseguir?", "Reinicialização do computador", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Starts the Windows shutdown tool with the restart switch.
                        Process.Start("ShutDown", "/r");
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        // Declining the restart leaves the updates pending, and the user is
                        // reminded to reboot manually.
                        MessageBox.Show("Para que as atualizações sejam aplicadas no Windows reinicie manualmente.");
                    }
                }
                else
                {
                    button_InstalarAttWin7.Text = "Instalar Atualizações do Windows 7";
                    button_InstalarAttWin7.Enabled = true;
                    MessageBox.Show("Falha durante a instalação das atualizações, verifique.");
                }
            }
            else
            {
                button_InstalarAttWin7.Text = "Instalar Atualizações do Windows 7";
                button_InstalarAttWin7.Enabled = true;
                MessageBox.Show("Atualizações disponíveis somente para Windows 7.");
            }

        }
    }
}
