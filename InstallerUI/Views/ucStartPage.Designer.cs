namespace InstallerUI.Views
{
    partial class ucStartPage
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
            this.SuspendLayout();
            // 
            // label_Titulo
            // 
            this.label_Titulo.Font = new System.Drawing.Font("Tahoma", 15.25F);
            this.label_Titulo.Location = new System.Drawing.Point(21, 10);
            this.label_Titulo.Name = "label_Titulo";
            this.label_Titulo.Size = new System.Drawing.Size(736, 29);
            this.label_Titulo.TabIndex = 0;
            this.label_Titulo.Text = "Bem-vindo ao assistente de instalação";
            // 
            // ucStartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.label_Titulo);
            this.Name = "ucStartPage";
            this.Size = new System.Drawing.Size(778, 352);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Titulo;
    }
}
