namespace InstallerUI.Views
{
    partial class ucOptionsPage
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
            this.label_Titulo = new System.Windows.Forms.Label();
            this.label_ArqSO = new System.Windows.Forms.Label();
            this.label_WindowsFolder = new System.Windows.Forms.Label();
            this.label_WindowsVersion = new System.Windows.Forms.Label();
            this.label_Instancias = new System.Windows.Forms.Label();
            this.label_Avisos = new System.Windows.Forms.Label();
            this.label_Pasta = new System.Windows.Forms.Label();
            this.textBox_Pasta = new System.Windows.Forms.TextBox();
            this.label_PastaMsg = new System.Windows.Forms.Label();
            this.label_Instancia = new System.Windows.Forms.Label();
            this.textBox_Instancia = new System.Windows.Forms.TextBox();
            this.label_InstanciaMsg = new System.Windows.Forms.Label();
            this.label_SysConfig = new System.Windows.Forms.Label();
            this.comboBox_SysConfig = new System.Windows.Forms.ComboBox();
            this.checkBox_InstalarSQL = new System.Windows.Forms.CheckBox();
            this.checkBox_InstalarSSMS = new System.Windows.Forms.CheckBox();
            this.checkBox_TLS = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label_Titulo
            // 
            this.label_Titulo.Font = new System.Drawing.Font("Tahoma", 15.25F);
            this.label_Titulo.Location = new System.Drawing.Point(21, 10);
            this.label_Titulo.Name = "label_Titulo";
            this.label_Titulo.Size = new System.Drawing.Size(736, 29);
            this.label_Titulo.TabIndex = 0;
            this.label_Titulo.Text = "Opções de instalação";
            // 
            // label_ArqSO
            // 
            this.label_ArqSO.Location = new System.Drawing.Point(24, 52);
            this.label_ArqSO.Name = "label_ArqSO";
            this.label_ArqSO.Size = new System.Drawing.Size(360, 17);
            this.label_ArqSO.TabIndex = 1;
            // 
            // label_WindowsFolder
            // 
            this.label_WindowsFolder.Location = new System.Drawing.Point(24, 72);
            this.label_WindowsFolder.Name = "label_WindowsFolder";
            this.label_WindowsFolder.Size = new System.Drawing.Size(360, 17);
            this.label_WindowsFolder.TabIndex = 2;
            // 
            // label_WindowsVersion
            // 
            this.label_WindowsVersion.Location = new System.Drawing.Point(24, 92);
            this.label_WindowsVersion.Name = "label_WindowsVersion";
            this.label_WindowsVersion.Size = new System.Drawing.Size(360, 17);
            this.label_WindowsVersion.TabIndex = 3;
            // 
            // label_Instancias
            // 
            this.label_Instancias.Location = new System.Drawing.Point(24, 112);
            this.label_Instancias.Name = "label_Instancias";
            this.label_Instancias.Size = new System.Drawing.Size(360, 17);
            this.label_Instancias.TabIndex = 4;
            // 
            // label_Avisos
            // 
            this.label_Avisos.ForeColor = System.Drawing.Color.Red;
            this.label_Avisos.Location = new System.Drawing.Point(400, 52);
            this.label_Avisos.Name = "label_Avisos";
            this.label_Avisos.Size = new System.Drawing.Size(357, 77);
            this.label_Avisos.TabIndex = 5;
            // 
            // label_Pasta
            // 
            this.label_Pasta.Location = new System.Drawing.Point(24, 145);
            this.label_Pasta.Name = "label_Pasta";
            this.label_Pasta.Size = new System.Drawing.Size(150, 17);
            this.label_Pasta.TabIndex = 6;
            this.label_Pasta.Text = "Pasta de instalação:";
            // 
            // textBox_Pasta
            // 
            this.textBox_Pasta.Location = new System.Drawing.Point(180, 142);
            this.textBox_Pasta.Name = "textBox_Pasta";
            this.textBox_Pasta.Size = new System.Drawing.Size(300, 20);
            this.textBox_Pasta.TabIndex = 7;
            this.textBox_Pasta.TextChanged += new System.EventHandler(this.textBox_Pasta_TextChanged);
            // 
            // label_PastaMsg
            // 
            this.label_PastaMsg.Location = new System.Drawing.Point(490, 145);
            this.label_PastaMsg.Name = "label_PastaMsg";
            this.label_PastaMsg.Size = new System.Drawing.Size(267, 30);
            this.label_PastaMsg.TabIndex = 8;
            // 
            // label_Instancia
            // 
            this.label_Instancia.Location = new System.Drawing.Point(24, 180);
            this.label_Instancia.Name = "label_Instancia";
            this.label_Instancia.Size = new System.Drawing.Size(150, 17);
            this.label_Instancia.TabIndex = 9;
            this.label_Instancia.Text = "Nome da instância SQL:";
            // 
            // textBox_Instancia
            // 
            this.textBox_Instancia.Location = new System.Drawing.Point(180, 177);
            this.textBox_Instancia.Name = "textBox_Instancia";
            this.textBox_Instancia.Size = new System.Drawing.Size(300, 20);
            this.textBox_Instancia.TabIndex = 10;
            this.textBox_Instancia.TextChanged += new System.EventHandler(this.textBox_Instancia_TextChanged);
            // 
            // label_InstanciaMsg
            // 
            this.label_InstanciaMsg.Location = new System.Drawing.Point(490, 180);
            this.label_InstanciaMsg.Name = "label_InstanciaMsg";
            this.label_InstanciaMsg.Size = new System.Drawing.Size(267, 30);
            this.label_InstanciaMsg.TabIndex = 11;
            // 
            // label_SysConfig
            // 
            this.label_SysConfig.Location = new System.Drawing.Point(24, 215);
            this.label_SysConfig.Name = "label_SysConfig";
            this.label_SysConfig.Size = new System.Drawing.Size(150, 17);
            this.label_SysConfig.TabIndex = 12;
            this.label_SysConfig.Text = "Configuração do sistema:";
            // 
            // comboBox_SysConfig
            // 
            this.comboBox_SysConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SysConfig.Items.AddRange(new object[] { "NCB", "NIB", "NCC", "NIC", "COB", "COC", "CB", "CC", "Nenhuma" });
            this.comboBox_SysConfig.Location = new System.Drawing.Point(180, 212);
            this.comboBox_SysConfig.Name = "comboBox_SysConfig";
            this.comboBox_SysConfig.Size = new System.Drawing.Size(120, 21);
            this.comboBox_SysConfig.TabIndex = 13;
            this.comboBox_SysConfig.SelectedIndexChanged += new System.EventHandler(this.comboBox_SysConfig_SelectedIndexChanged);
            // 
            // checkBox_InstalarSQL
            // 
            this.checkBox_InstalarSQL.Location = new System.Drawing.Point(24, 250);
            this.checkBox_InstalarSQL.Name = "checkBox_InstalarSQL";
            this.checkBox_InstalarSQL.Size = new System.Drawing.Size(400, 20);
            this.checkBox_InstalarSQL.TabIndex = 14;
            this.checkBox_InstalarSQL.Text = "Instalar o SQL Server";
            this.checkBox_InstalarSQL.UseVisualStyleBackColor = true;
            this.checkBox_InstalarSQL.CheckedChanged += new System.EventHandler(this.checkBox_InstalarSQL_CheckedChanged);
            // 
            // checkBox_InstalarSSMS
            // 
            this.checkBox_InstalarSSMS.Location = new System.Drawing.Point(24, 275);
            this.checkBox_InstalarSSMS.Name = "checkBox_InstalarSSMS";
            this.checkBox_InstalarSSMS.Size = new System.Drawing.Size(400, 20);
            this.checkBox_InstalarSSMS.TabIndex = 15;
            this.checkBox_InstalarSSMS.Text = "Instalar o SQL Server Management Studio";
            this.checkBox_InstalarSSMS.UseVisualStyleBackColor = true;
            this.checkBox_InstalarSSMS.CheckedChanged += new System.EventHandler(this.checkBox_InstalarSSMS_CheckedChanged);
            // 
            // checkBox_TLS
            // 
            this.checkBox_TLS.Location = new System.Drawing.Point(24, 300);
            this.checkBox_TLS.Name = "checkBox_TLS";
            this.checkBox_TLS.Size = new System.Drawing.Size(400, 20);
            this.checkBox_TLS.TabIndex = 16;
            this.checkBox_TLS.Text = "Executar o teste de TLS";
            this.checkBox_TLS.UseVisualStyleBackColor = true;
            this.checkBox_TLS.CheckedChanged += new System.EventHandler(this.checkBox_TLS_CheckedChanged);
            // 
            // ucOptionsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.label_Titulo);
            this.Controls.Add(this.label_ArqSO);
            this.Controls.Add(this.label_WindowsFolder);
            this.Controls.Add(this.label_WindowsVersion);
            this.Controls.Add(this.label_Instancias);
            this.Controls.Add(this.label_Avisos);
            this.Controls.Add(this.label_Pasta);
            this.Controls.Add(this.textBox_Pasta);
            this.Controls.Add(this.label_PastaMsg);
            this.Controls.Add(this.label_Instancia);
            this.Controls.Add(this.textBox_Instancia);
            this.Controls.Add(this.label_InstanciaMsg);
            this.Controls.Add(this.label_SysConfig);
            this.Controls.Add(this.comboBox_SysConfig);
            this.Controls.Add(this.checkBox_InstalarSQL);
            this.Controls.Add(this.checkBox_InstalarSSMS);
            this.Controls.Add(this.checkBox_TLS);
            this.Name = "ucOptionsPage";
            this.Size = new System.Drawing.Size(778, 352);
            this.Load += new System.EventHandler(this.ucOptionsPage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Titulo;
        private System.Windows.Forms.Label label_ArqSO;
        private System.Windows.Forms.Label label_WindowsFolder;
        private System.Windows.Forms.Label label_WindowsVersion;
        private System.Windows.Forms.Label label_Instancias;
        private System.Windows.Forms.Label label_Avisos;
        private System.Windows.Forms.Label label_Pasta;
        private System.Windows.Forms.TextBox textBox_Pasta;
        private System.Windows.Forms.Label label_PastaMsg;
        private System.Windows.Forms.Label label_Instancia;
        private System.Windows.Forms.TextBox textBox_Instancia;
        private System.Windows.Forms.Label label_InstanciaMsg;
        private System.Windows.Forms.Label label_SysConfig;
        private System.Windows.Forms.ComboBox comboBox_SysConfig;
        private System.Windows.Forms.CheckBox checkBox_InstalarSQL;
        private System.Windows.Forms.CheckBox checkBox_InstalarSSMS;
        private System.Windows.Forms.CheckBox checkBox_TLS;
    }
}
