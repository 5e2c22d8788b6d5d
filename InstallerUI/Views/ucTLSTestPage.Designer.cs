namespace InstallerUI.Views
{
    partial class ucTLSTestPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.button_InstalarAttWin7 = new System.Windows.Forms.Button();
            this.button_ConsultarServicoTLS = new System.Windows.Forms.Button();
            this.button_InstalarCadeiasTLS = new System.Windows.Forms.Button();
            this.textBox_ResultadoConsultaTLS = new System.Windows.Forms.TextBox();
            this.comboBox_SelecionarProtocoloTLS = new System.Windows.Forms.ComboBox();
            this.label_ProtocoloTLS = new System.Windows.Forms.Label();
            this.groupBox_TipoDctoTLS = new System.Windows.Forms.GroupBox();
            this.rbNFe = new System.Windows.Forms.RadioButton();
            this.rbMDFe = new System.Windows.Forms.RadioButton();
            this.rbNFCe = new System.Windows.Forms.RadioButton();
            this.rbCTe = new System.Windows.Forms.RadioButton();
            this.button_SelecionarCertificado = new System.Windows.Forms.Button();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.groupBox_TipoDctoTLS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.button_InstalarAttWin7);
            this.layoutControl2.Controls.Add(this.button_ConsultarServicoTLS);
            this.layoutControl2.Controls.Add(this.button_InstalarCadeiasTLS);
            this.layoutControl2.Controls.Add(this.textBox_ResultadoConsultaTLS);
            this.layoutControl2.Controls.Add(this.comboBox_SelecionarProtocoloTLS);
            this.layoutControl2.Controls.Add(this.label_ProtocoloTLS);
            this.layoutControl2.Controls.Add(this.groupBox_TipoDctoTLS);
            this.layoutControl2.Controls.Add(this.button_SelecionarCertificado);
            this.layoutControl2.Location = new System.Drawing.Point(-4, -2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(789, 362);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // button_InstalarAttWin7
            // 
            this.button_InstalarAttWin7.Location = new System.Drawing.Point(532, 161);
            this.button_InstalarAttWin7.Name = "button_InstalarAttWin7";
            this.button_InstalarAttWin7.Size = new System.Drawing.Size(212, 48);
            this.button_InstalarAttWin7.TabIndex = 15;
            this.button_InstalarAttWin7.Text = "Instalar Atualizações do Windows 7";
            this.button_InstalarAttWin7.UseVisualStyleBackColor = true;
            this.button_InstalarAttWin7.Click += new System.EventHandler(this.Button_InstalarAttWin7_Click);
            // 
            // button_ConsultarServicoTLS
            // 
            this.button_ConsultarServicoTLS.Location = new System.Drawing.Point(321, 112);
            this.button_ConsultarServicoTLS.Name = "button_ConsultarServicoTLS";
            this.button_ConsultarServicoTLS.Size = new System.Drawing.Size(185, 45);
            this.button_ConsultarServicoTLS.TabIndex = 14;
            this.button_ConsultarServicoTLS.Text = "Consultar Status Serviço";
            this.button_ConsultarServicoTLS.UseVisualStyleBackColor = true;
            this.button_ConsultarServicoTLS.Click += new System.EventHandler(this.Button_ConsultarServicoTLS_Click);
            // 
            // button_InstalarCadeiasTLS
            // 
            this.button_InstalarCadeiasTLS.Location = new System.Drawing.Point(532, 110);
            this.button_InstalarCadeiasTLS.Name = "button_InstalarCadeiasTLS";
            this.button_InstalarCadeiasTLS.Size = new System.Drawing.Size(212, 47);
            this.button_InstalarCadeiasTLS.TabIndex = 13;
            this.button_InstalarCadeiasTLS.Text = "Instalar Cadeias de Certificação V2";
            this.button_InstalarCadeiasTLS.UseVisualStyleBackColor = true;
            this.button_InstalarCadeiasTLS.Click += new System.EventHandler(this.Button_InstalarCadeiasTLS_Click);
            // 
            // textBox_ResultadoConsultaTLS
            // 
            this.textBox_ResultadoConsultaTLS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ResultadoConsultaTLS.Location = new System.Drawing.Point(39, 171);
            this.textBox_ResultadoConsultaTLS.Multiline = true;
            this.textBox_ResultadoConsultaTLS.Name = "textBox_ResultadoConsultaTLS";
            this.textBox_ResultadoConsultaTLS.ReadOnly = true;
            this.textBox_ResultadoConsultaTLS.Size = new System.Drawing.Size(467, 169);
            this.textBox_ResultadoConsultaTLS.TabIndex = 12;
            // 
            // comboBox_SelecionarProtocoloTLS
            // 
            this.comboBox_SelecionarProtocoloTLS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelecionarProtocoloTLS.FormattingEnabled = true;
            this.comboBox_SelecionarProtocoloTLS.Items.AddRange(new object[] {
            "Nenhum",
            "SSL 3",
            "TLS 1.0",
            "TLS 1.1",
            "TLS 1.2"});
            this.comboBox_SelecionarProtocoloTLS.Location = new System.Drawing.Point(327, 77);
            this.comboBox_SelecionarProtocoloTLS.Name = "comboBox_SelecionarProtocoloTLS";
            this.comboBox_SelecionarProtocoloTLS.Size = new System.Drawing.Size(144, 21);
            this.comboBox_SelecionarProtocoloTLS.TabIndex = 11;
            // 
            // label_ProtocoloTLS
            // 
            this.label_ProtocoloTLS.Location = new System.Drawing.Point(321, 53);
            this.label_ProtocoloTLS.Name = "label_ProtocoloTLS";
            this.label_ProtocoloTLS.Size = new System.Drawing.Size(185, 20);
            this.label_ProtocoloTLS.TabIndex = 9;
            this.label_ProtocoloTLS.Text = "Protocolo";
            // 
            // groupBox_TipoDctoTLS
            // 
            this.groupBox_TipoDctoTLS.Controls.Add(this.rbNFe);
            this.groupBox_TipoDctoTLS.Controls.Add(this.rbMDFe);
            this.groupBox_TipoDctoTLS.Controls.Add(this.rbNFCe);
            this.groupBox_TipoDctoTLS.Controls.Add(this.rbCTe);
            this.groupBox_TipoDctoTLS.Location = new System.Drawing.Point(214, 53);
            this.groupBox_TipoDctoTLS.Name = "groupBox_TipoDctoTLS";
            this.groupBox_TipoDctoTLS.Size = new System.Drawing.Size(103, 104);
            this.groupBox_TipoDctoTLS.TabIndex = 10;
            this.groupBox_TipoDctoTLS.TabStop = false;
            this.groupBox_TipoDctoTLS.Text = "Tipo Dcto";
            // 
            // rbNFe
            // 
            this.rbNFe.AutoSize = true;
            this.rbNFe.Checked = true;
            this.rbNFe.Location = new System.Drawing.Point(6, 19);
            this.rbNFe.Name = "rbNFe";
            this.rbNFe.Size = new System.Drawing.Size(44, 17);
            this.rbNFe.TabIndex = 5;
            this.rbNFe.TabStop = true;
            this.rbNFe.Text = "NFe";
            this.rbNFe.UseVisualStyleBackColor = true;
            // 
            // rbMDFe
            // 
            this.rbMDFe.AutoSize = true;
            this.rbMDFe.Location = new System.Drawing.Point(6, 73);
            this.rbMDFe.Name = "rbMDFe";
            this.rbMDFe.Size = new System.Drawing.Size(52, 17);
            this.rbMDFe.TabIndex = 8;
            this.rbMDFe.Text = "MDFe";
            this.rbMDFe.UseVisualStyleBackColor = true;
            // 
            // rbNFCe
            // 
            this.rbNFCe.AutoSize = true;
            this.rbNFCe.Location = new System.Drawing.Point(6, 37);
            this.rbNFCe.Name = "rbNFCe";
            this.rbNFCe.Size = new System.Drawing.Size(51, 17);
            this.rbNFCe.TabIndex = 6;
            this.rbNFCe.Text = "NFCe";
            this.rbNFCe.UseVisualStyleBackColor = true;
            // 
            // rbCTe
            // 
            this.rbCTe.AutoSize = true;
            this.rbCTe.Location = new System.Drawing.Point(6, 55);
            this.rbCTe.Name = "rbCTe";
            this.rbCTe.Size = new System.Drawing.Size(44, 17);
            this.rbCTe.TabIndex = 7;
            this.rbCTe.Text = "CTe";
            this.rbCTe.UseVisualStyleBackColor = true;
            // 
            // button_SelecionarCertificado
            // 
            this.button_SelecionarCertificado.Location = new System.Drawing.Point(43, 53);
            this.button_SelecionarCertificado.Name = "button_SelecionarCertificado";
            this.button_SelecionarCertificado.Size = new System.Drawing.Size(161, 53);
            this.button_SelecionarCertificado.TabIndex = 4;
            this.button_SelecionarCertificado.Text = "Selecionar Certificado";
            this.button_SelecionarCertificado.UseVisualStyleBackColor = true;
            this.button_SelecionarCertificado.Click += new System.EventHandler(this.Button_SelecionarCertificado_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem3,
            this.emptySpaceItem17,
            this.layoutControlItem8,
            this.emptySpaceItem15,
            this.emptySpaceItem13,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.emptySpaceItem19,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem18,
            this.emptySpaceItem14,
            this.layoutControlItem5,
            this.emptySpaceItem3,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem16,
            this.emptySpaceItem20,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem21});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(789, 362);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15.25F);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = "Teste de TLS para emissão de documentos fiscais";
            this.simpleLabelItem3.Location = new System.Drawing.Point(21, 0);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(477, 29);
            this.simpleLabelItem3.Text = "Teste de TLS para emissão de documentos fiscais";
            this.simpleLabelItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(50, 25);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(520, 0);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(216, 98);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textBox_ResultadoConsultaTLS;
            this.layoutControlItem8.Location = new System.Drawing.Point(21, 159);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(477, 173);
            this.layoutControlItem8.Text = " ";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(3, 13);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(520, 201);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(216, 141);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(21, 332);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(477, 10);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.button_InstalarCadeiasTLS;
            this.layoutControlItem9.Location = new System.Drawing.Point(520, 98);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(216, 51);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.button_SelecionarCertificado;
            this.layoutControlItem4.Location = new System.Drawing.Point(31, 41);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(165, 57);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(21, 149);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(477, 10);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.label_ProtocoloTLS;
            this.layoutControlItem6.Location = new System.Drawing.Point(309, 41);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.comboBox_SelecionarProtocoloTLS;
            this.layoutControlItem7.Location = new System.Drawing.Point(309, 65);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(154, 25);
            this.layoutControlItem7.Text = " ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(3, 13);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(21, 29);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(477, 12);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(309, 90);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(189, 10);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupBox_TipoDctoTLS;
            this.layoutControlItem5.Location = new System.Drawing.Point(196, 41);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(113, 108);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(3, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(21, 98);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(175, 51);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.button_ConsultarServicoTLS;
            this.layoutControlItem10.Location = new System.Drawing.Point(309, 100);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(189, 49);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.button_InstalarAttWin7;
            this.layoutControlItem11.Location = new System.Drawing.Point(520, 149);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(216, 52);
            this.layoutControlItem11.Text = "Instalar atualizações do Windows 7";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(21, 41);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(10, 57);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(498, 0);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(22, 342);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(463, 65);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(35, 25);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(21, 342);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(736, 0);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(33, 342);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ucTLSTestPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ucTLSTestPage";
            this.Size = new System.Drawing.Size(778, 352);
            this.Load += new System.EventHandler(this.ucTLSTestPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.groupBox_TipoDctoTLS.ResumeLayout(false);
            this.groupBox_TipoDctoTLS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_V;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private System.Windows.Forms.ComboBox comboBox_SelecionarProtocoloTLS;
        private System.Windows.Forms.Label label_ProtocoloTLS;
        private System.Windows.Forms.GroupBox groupBox_TipoDctoTLS;
        private System.Windows.Forms.RadioButton rbNFe;
        private System.Windows.Forms.RadioButton rbMDFe;
        private System.Windows.Forms.RadioButton rbNFCe;
        private System.Windows.Forms.RadioButton rbCTe;
        private System.Windows.Forms.Button button_SelecionarCertificado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private System.Windows.Forms.Button button_ConsultarServicoTLS;
        private System.Windows.Forms.Button button_InstalarCadeiasTLS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.TextBox textBox_ResultadoConsultaTLS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.Button button_InstalarAttWin7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
    }
}
