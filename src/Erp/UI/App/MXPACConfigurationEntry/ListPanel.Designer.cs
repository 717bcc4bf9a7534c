using System.ComponentModel;
using Ice.Lib.Framework;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
namespace Erp.UI.App.MXPACConfigurationEntry
{
    public class ListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiUltraGrid grdList;
        private Erp.BO.MXPACConfigurationDataSet MXPACConfigurationDataSet1;
        internal Ice.Lib.Framework.EpiCombo cmbX509Code;
        private System.ComponentModel.IContainer components = null;
        public ListPanel()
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

        public Ice.Lib.Framework.EpiUltraGrid GrdList
        {
            get
            {
                return grdList;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MXPACConfiguration", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MXPACCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TargetURL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("X509Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.MXPACConfigurationDataSet1 = new Erp.BO.MXPACConfigurationDataSet();
            this.cmbX509Code = new Ice.Lib.Framework.EpiCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXPACConfigurationDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbX509Code)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataMember = "MXPACConfiguration";
            this.grdList.DataSource = this.MXPACConfigurationDataSet1;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.EpiBinding = "MXPACConfiguration";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(8, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(408, 344);
            this.grdList.TabIndex = 20;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // MXPACConfigurationDataSet1
            // 
            this.MXPACConfigurationDataSet1.DataSetName = "MXPACConfigurationDataSet";
            this.MXPACConfigurationDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            // 
            // cmbX509Code
            // 
            this.cmbX509Code.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbX509Code.DBColumn = "X509Code";
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbX509Code.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbX509Code.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbX509Code.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbX509Code.EpiBinding = "MXPACConfiguration.X509Code";
            this.cmbX509Code.EpiBOName = "Ice:BO:DigitalCertificateStore";
            this.cmbX509Code.EpiColumns = new string[] {
        "CertificateID"};
            this.cmbX509Code.EpiTableName = "DigitalCertificateStoreList";
            this.cmbX509Code.EpiGuid = "b067d072-d0b7-4b8a-b30b-22a88a7f34a4";
            this.cmbX509Code.Location = new System.Drawing.Point(124, 218);
            this.cmbX509Code.Name = "cmbX509Code";
            this.cmbX509Code.RetrieveOnActivate = true;
            this.cmbX509Code.Size = new System.Drawing.Size(167, 22);
            this.cmbX509Code.TabIndex = 23;
            this.cmbX509Code.ValueMember = "CertificateID";
            // 
            // ListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.cmbX509Code);
            this.Controls.Add(this.grdList);
            this.EpiTabIndex = 1;
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(424, 352);
            this.Controls.SetChildIndex(this.grdList, 0);
            this.Controls.SetChildIndex(this.cmbX509Code, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXPACConfigurationDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbX509Code)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
