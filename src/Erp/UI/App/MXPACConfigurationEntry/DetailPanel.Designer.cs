using System.ComponentModel;
using Ice.Lib.Framework;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
namespace Erp.UI.App.MXPACConfigurationEntry
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Ice.Lib.Framework.EpiTextBox txtURL;
        public Ice.Lib.Framework.EpiButton btnPACCode;
        public Ice.Lib.Framework.EpiTextBox txtPACCode;
        private EpiGroupBox groupBox1;
        private EpiLabel lblURL;
        private EpiLabel lblCertificate;
        private EpiCombo cmbCertificate;
        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            this.btnPACCode = new Ice.Lib.Framework.EpiButton();
            this.txtPACCode = new Ice.Lib.Framework.EpiTextBox();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbCertificate = new Ice.Lib.Framework.EpiCombo();
            this.lblCertificate = new Ice.Lib.Framework.EpiLabel();
            this.txtURL = new Ice.Lib.Framework.EpiTextBox();
            this.lblURL = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtPACCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPACCode
            // 
            this.btnPACCode.DBColumn = "Search";
            this.btnPACCode.EpiBinding = "MXPACConfiguration.Search";
            this.btnPACCode.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnPACCode.EpiKeyField = true;
            this.btnPACCode.Location = new System.Drawing.Point(49, 12);
            this.btnPACCode.Name = "btnPACCode";
            this.btnPACCode.Size = new System.Drawing.Size(101, 22);
            this.btnPACCode.TabIndex = 0;
            this.btnPACCode.TabStop = false;
            resources.ApplyResources(this.btnPACCode, "btnPACCode");
            this.btnPACCode.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // appearance1
            // 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance1, "appearance1");
            // 
            // txtPACCode
            // 
            this.txtPACCode.Appearance = appearance1;
            this.txtPACCode.AutoSize = false;
            this.txtPACCode.DBColumn = "MXPACCode";
            this.txtPACCode.EpiBinding = "MXPACConfiguration.MXPACCode";
            this.txtPACCode.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtPACCode.EpiKeyField = true;
            this.txtPACCode.EpiLabel = "btnPACCode";
            this.txtPACCode.Location = new System.Drawing.Point(156, 13);
            this.txtPACCode.MaxLength = 5;
            this.txtPACCode.Name = "txtPACCode";
            this.txtPACCode.Size = new System.Drawing.Size(286, 20);
            this.txtPACCode.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbCertificate);
            this.groupBox1.Controls.Add(this.lblCertificate);
            this.groupBox1.Controls.Add(this.txtURL);
            this.groupBox1.Controls.Add(this.lblURL);
            this.groupBox1.Controls.Add(this.btnPACCode);
            this.groupBox1.Controls.Add(this.txtPACCode);
            this.groupBox1.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(503, 99);
            this.groupBox1.TabIndex = 0;
            // 
            // cmbCertificate
            // 
            this.cmbCertificate.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbCertificate.DBColumn = "X509Code";
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCertificate.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCertificate.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbCertificate.DisplayMember = "CertificateID";
            this.cmbCertificate.EpiAltSearchMethod = null;
            this.cmbCertificate.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCertificate.EpiBinding = "MXPACConfiguration.X509Code";
            this.cmbCertificate.EpiBOName = "Ice:BO:DigitalCertificateStore";
            this.cmbCertificate.EpiColumns = new string[] {
        "CertificateID"};
            this.cmbCertificate.EpiGuid = "d8e99b3d-f516-49c4-88ff-ebf781e969a8";
            this.cmbCertificate.EpiLabel = "lblCertificate";
            this.cmbCertificate.EpiSort = "CertificateID";
            this.cmbCertificate.EpiTableName = "DigitalCertificateStoreList";
            this.cmbCertificate.Location = new System.Drawing.Point(156, 65);
            this.cmbCertificate.Name = "cmbCertificate";
            this.cmbCertificate.RetrieveOnActivate = true;
            this.cmbCertificate.Size = new System.Drawing.Size(286, 22);
            this.cmbCertificate.TabIndex = 5;
            this.cmbCertificate.ValueMember = "CertificateID";
            // 
            // appearance2
            // 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance2, "appearance2");
            // 
            // lblCertificate
            // 
            this.lblCertificate.Appearance = appearance2;
            this.lblCertificate.EpiGuid = "a19b6794-3fba-42e1-a0bb-f9798c6ba880";
            this.lblCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCertificate.Location = new System.Drawing.Point(12, 65);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(138, 18);
            this.lblCertificate.TabIndex = 4;
            resources.ApplyResources(this.lblCertificate, "lblCertificate");
            // 
            // appearance3
            // 
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance3, "appearance3");
            // 
            // txtURL
            // 
            this.txtURL.Appearance = appearance3;
            this.txtURL.AutoSize = false;
            this.txtURL.DBColumn = "TargetURL";
            this.txtURL.EpiBinding = "MXPACConfiguration.TargetURL";
            this.txtURL.EpiGuid = "ca4a1c2d-8a6c-457c-a02a-95f0d376f8c8";
            this.txtURL.EpiLabel = "lblURL";
            this.txtURL.Location = new System.Drawing.Point(156, 39);
            this.txtURL.MaxLength = 50;
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(286, 20);
            this.txtURL.TabIndex = 3;
            // 
            // appearance4
            // 
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            resources.ApplyResources(appearance4, "appearance4");
            // 
            // lblURL
            // 
            this.lblURL.Appearance = appearance4;
            this.lblURL.EpiGuid = "77bdd96b-7c51-472a-ab56-68a96dac352d";
            this.lblURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblURL.Location = new System.Drawing.Point(12, 39);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(138, 18);
            this.lblURL.TabIndex = 2;
            resources.ApplyResources(this.lblURL, "lblURL");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(515, 108);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtPACCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
