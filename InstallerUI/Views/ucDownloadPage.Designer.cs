namespace InstallerUI.Views
{
    partial class ucDownloadPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDownloadPage));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.button_NovaTentativaSQL = new DevExpress.XtraEditors.SimpleButton();
            this.button_NovaTentativaAtt = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif11 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.label_PgDown_Notif12 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Task = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Status = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.label_PgDown_Notif13 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif14 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif15 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif16 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif17 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.label_PgDown_Notif18 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Task)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.button_NovaTentativaSQL);
            this.layoutControl2.Controls.Add(this.button_NovaTentativaAtt);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Location = new System.Drawing.Point(-4, -2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(789, 362);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // button_NovaTentativaSQL
            // 
            this.button_NovaTentativaSQL.Enabled = false;
            this.button_NovaTentativaSQL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_NovaTentativaSQL.ImageOptions.Image")));
            this.button_NovaTentativaSQL.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.button_NovaTentativaSQL.Location = new System.Drawing.Point(736, 163);
            this.button_NovaTentativaSQL.Name = "button_NovaTentativaSQL";
            this.button_NovaTentativaSQL.Size = new System.Drawing.Size(31, 22);
            this.button_NovaTentativaSQL.StyleController = this.layoutControl2;
            this.button_NovaTentativaSQL.TabIndex = 10;
            this.button_NovaTentativaSQL.Text = " ";
            this.button_NovaTentativaSQL.Click += new System.EventHandler(this.Button_NovaTentativaSQL_Click);
            // 
            // button_NovaTentativaAtt
            // 
            this.button_NovaTentativaAtt.Enabled = false;
            this.button_NovaTentativaAtt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_NovaTentativaAtt.ImageOptions.Image")));
            this.button_NovaTentativaAtt.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.button_NovaTentativaAtt.Location = new System.Drawing.Point(736, 137);
            this.button_NovaTentativaAtt.Name = "button_NovaTentativaAtt";
            this.button_NovaTentativaAtt.Size = new System.Drawing.Size(31, 22);
            this.button_NovaTentativaAtt.StyleController = this.layoutControl2;
            this.button_NovaTentativaAtt.TabIndex = 9;
            this.button_NovaTentativaAtt.Text = " ";
            this.button_NovaTentativaAtt.Click += new System.EventHandler(this.Button_NovaTentativaAtt_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(561, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(206, 22);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Instalar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem3,
            this.emptySpaceItem14,
            this.emptySpaceItem19,
            this.emptySpaceItem12,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.simpleLabelItem6,
            this.label_PgDown_Notif5,
            this.label_PgDown_Notif6,
            this.label_PgDown_Notif7,
            this.label_PgDown_Notif8,
            this.label_PgDown_Notif9,
            this.label_PgDown_Notif10,
            this.label_PgDown_Notif11,
            this.emptySpaceItem16,
            this.label_PgDown_Notif12,
            this.label_PgDown_Task,
            this.label_PgDown_Status,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.label_PgDown_Notif13,
            this.label_PgDown_Notif14,
            this.label_PgDown_Notif15,
            this.label_PgDown_Notif16,
            this.label_PgDown_Notif17,
            this.label_PgDown_Notif18,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.emptySpaceItem11});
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
            this.simpleLabelItem3.CustomizationFormText = "Instalação";
            this.simpleLabelItem3.Location = new System.Drawing.Point(12, 0);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(747, 29);
            this.simpleLabelItem3.Text = "Instalação";
            this.simpleLabelItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(50, 25);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(12, 55);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(747, 10);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(12, 29);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(537, 26);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(759, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 55);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(759, 55);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 263);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButton1;
            this.layoutControlItem5.Location = new System.Drawing.Point(549, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(210, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem6.Location = new System.Drawing.Point(12, 318);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(757, 24);
            this.simpleLabelItem6.Text = "Clique em Instalar.";
            this.simpleLabelItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(50, 20);
            // 
            // label_PgDown_Notif5
            // 
            this.label_PgDown_Notif5.AllowHotTrack = false;
            this.label_PgDown_Notif5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif5.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif5.Location = new System.Drawing.Point(12, 87);
            this.label_PgDown_Notif5.Name = "label_PgDown_Notif5";
            this.label_PgDown_Notif5.Size = new System.Drawing.Size(196, 19);
            this.label_PgDown_Notif5.Text = " ";
            this.label_PgDown_Notif5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif5.TextSize = new System.Drawing.Size(127, 15);
            // 
            // label_PgDown_Notif6
            // 
            this.label_PgDown_Notif6.AllowHotTrack = false;
            this.label_PgDown_Notif6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif6.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif6.Location = new System.Drawing.Point(208, 87);
            this.label_PgDown_Notif6.Name = "label_PgDown_Notif6";
            this.label_PgDown_Notif6.Size = new System.Drawing.Size(551, 19);
            this.label_PgDown_Notif6.Text = " ";
            this.label_PgDown_Notif6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif6.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif7
            // 
            this.label_PgDown_Notif7.AllowHotTrack = false;
            this.label_PgDown_Notif7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif7.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif7.Location = new System.Drawing.Point(12, 106);
            this.label_PgDown_Notif7.Name = "label_PgDown_Notif7";
            this.label_PgDown_Notif7.Size = new System.Drawing.Size(196, 19);
            this.label_PgDown_Notif7.Text = " ";
            this.label_PgDown_Notif7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif7.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif8
            // 
            this.label_PgDown_Notif8.AllowHotTrack = false;
            this.label_PgDown_Notif8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif8.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif8.Location = new System.Drawing.Point(208, 106);
            this.label_PgDown_Notif8.Name = "label_PgDown_Notif8";
            this.label_PgDown_Notif8.Size = new System.Drawing.Size(551, 19);
            this.label_PgDown_Notif8.Text = " ";
            this.label_PgDown_Notif8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif8.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif9
            // 
            this.label_PgDown_Notif9.AllowHotTrack = false;
            this.label_PgDown_Notif9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif9.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif9.Location = new System.Drawing.Point(12, 125);
            this.label_PgDown_Notif9.Name = "label_PgDown_Notif9";
            this.label_PgDown_Notif9.Size = new System.Drawing.Size(196, 26);
            this.label_PgDown_Notif9.Text = " ";
            this.label_PgDown_Notif9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif9.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif10
            // 
            this.label_PgDown_Notif10.AllowHotTrack = false;
            this.label_PgDown_Notif10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif10.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif10.Location = new System.Drawing.Point(208, 125);
            this.label_PgDown_Notif10.Name = "label_PgDown_Notif10";
            this.label_PgDown_Notif10.Size = new System.Drawing.Size(516, 26);
            this.label_PgDown_Notif10.Text = " ";
            this.label_PgDown_Notif10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif10.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif11
            // 
            this.label_PgDown_Notif11.AllowHotTrack = false;
            this.label_PgDown_Notif11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif11.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif11.Location = new System.Drawing.Point(12, 151);
            this.label_PgDown_Notif11.Name = "label_PgDown_Notif11";
            this.label_PgDown_Notif11.Size = new System.Drawing.Size(196, 26);
            this.label_PgDown_Notif11.Text = " ";
            this.label_PgDown_Notif11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif11.TextSize = new System.Drawing.Size(50, 15);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(12, 234);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(747, 84);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // label_PgDown_Notif12
            // 
            this.label_PgDown_Notif12.AllowHotTrack = false;
            this.label_PgDown_Notif12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif12.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif12.Location = new System.Drawing.Point(208, 151);
            this.label_PgDown_Notif12.Name = "label_PgDown_Notif12";
            this.label_PgDown_Notif12.Size = new System.Drawing.Size(516, 26);
            this.label_PgDown_Notif12.Text = " ";
            this.label_PgDown_Notif12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif12.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Task
            // 
            this.label_PgDown_Task.AllowHotTrack = false;
            this.label_PgDown_Task.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label_PgDown_Task.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Task.Location = new System.Drawing.Point(12, 65);
            this.label_PgDown_Task.Name = "label_PgDown_Task";
            this.label_PgDown_Task.Size = new System.Drawing.Size(196, 20);
            this.label_PgDown_Task.Text = " ";
            this.label_PgDown_Task.TextSize = new System.Drawing.Size(4, 16);
            // 
            // label_PgDown_Status
            // 
            this.label_PgDown_Status.AllowHotTrack = false;
            this.label_PgDown_Status.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label_PgDown_Status.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Status.Location = new System.Drawing.Point(208, 65);
            this.label_PgDown_Status.Name = "label_PgDown_Status";
            this.label_PgDown_Status.Size = new System.Drawing.Size(551, 20);
            this.label_PgDown_Status.Text = " ";
            this.label_PgDown_Status.TextSize = new System.Drawing.Size(4, 16);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(12, 85);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(196, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(208, 85);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(551, 2);
            // 
            // label_PgDown_Notif13
            // 
            this.label_PgDown_Notif13.AllowHotTrack = false;
            this.label_PgDown_Notif13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif13.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif13.Location = new System.Drawing.Point(12, 177);
            this.label_PgDown_Notif13.Name = "label_PgDown_Notif13";
            this.label_PgDown_Notif13.Size = new System.Drawing.Size(196, 19);
            this.label_PgDown_Notif13.Text = " ";
            this.label_PgDown_Notif13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif13.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif14
            // 
            this.label_PgDown_Notif14.AllowHotTrack = false;
            this.label_PgDown_Notif14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif14.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif14.Location = new System.Drawing.Point(208, 177);
            this.label_PgDown_Notif14.Name = "label_PgDown_Notif14";
            this.label_PgDown_Notif14.Size = new System.Drawing.Size(551, 19);
            this.label_PgDown_Notif14.Text = " ";
            this.label_PgDown_Notif14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif14.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif15
            // 
            this.label_PgDown_Notif15.AllowHotTrack = false;
            this.label_PgDown_Notif15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif15.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif15.Location = new System.Drawing.Point(12, 196);
            this.label_PgDown_Notif15.Name = "label_PgDown_Notif15";
            this.label_PgDown_Notif15.Size = new System.Drawing.Size(196, 19);
            this.label_PgDown_Notif15.Text = " ";
            this.label_PgDown_Notif15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif15.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif16
            // 
            this.label_PgDown_Notif16.AllowHotTrack = false;
            this.label_PgDown_Notif16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif16.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif16.Location = new System.Drawing.Point(208, 196);
            this.label_PgDown_Notif16.Name = "label_PgDown_Notif16";
            this.label_PgDown_Notif16.Size = new System.Drawing.Size(551, 19);
            this.label_PgDown_Notif16.Text = " ";
            this.label_PgDown_Notif16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif16.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif17
            // 
            this.label_PgDown_Notif17.AllowHotTrack = false;
            this.label_PgDown_Notif17.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif17.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif17.Location = new System.Drawing.Point(12, 215);
            this.label_PgDown_Notif17.Name = "label_PgDown_Notif17";
            this.label_PgDown_Notif17.Size = new System.Drawing.Size(196, 19);
            this.label_PgDown_Notif17.Text = " ";
            this.label_PgDown_Notif17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif17.TextSize = new System.Drawing.Size(50, 15);
            // 
            // label_PgDown_Notif18
            // 
            this.label_PgDown_Notif18.AllowHotTrack = false;
            this.label_PgDown_Notif18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.label_PgDown_Notif18.AppearanceItemCaption.Options.UseFont = true;
            this.label_PgDown_Notif18.Location = new System.Drawing.Point(208, 215);
            this.label_PgDown_Notif18.Name = "label_PgDown_Notif18";
            this.label_PgDown_Notif18.Size = new System.Drawing.Size(551, 19);
            this.label_PgDown_Notif18.Text = " ";
            this.label_PgDown_Notif18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.label_PgDown_Notif18.TextSize = new System.Drawing.Size(50, 15);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.button_NovaTentativaAtt;
            this.layoutControlItem4.Location = new System.Drawing.Point(724, 125);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(35, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.button_NovaTentativaSQL;
            this.layoutControlItem6.Location = new System.Drawing.Point(724, 151);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(35, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(12, 342);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ucDownloadPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ucDownloadPage";
            this.Size = new System.Drawing.Size(778, 352);
            this.Load += new System.EventHandler(this.ucDownloadPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Task)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PgDown_Notif18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif5;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif6;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif7;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif8;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif9;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif10;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif11;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif12;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Task;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Status;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif13;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif14;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif15;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif16;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif17;
        private DevExpress.XtraLayout.SimpleLabelItem label_PgDown_Notif18;
        private DevExpress.XtraEditors.SimpleButton button_NovaTentativaSQL;
        private DevExpress.XtraEditors.SimpleButton button_NovaTentativaAtt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
    }
}
