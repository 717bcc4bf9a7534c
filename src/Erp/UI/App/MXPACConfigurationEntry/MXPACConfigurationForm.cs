/*
 * Shows the screen's main panel, filling a 509 by 400 client area, in a form built on the given
 * transaction.
 */
namespace Erp.UI.App.MXPACConfigurationEntry
{
    using Ice.Lib.Framework;

    public class MXPACConfigurationForm : Ice.Lib.Framework.EpiBaseForm
    {
        private MainPanel mainPanel1;

        public MXPACConfigurationForm(EpiTransaction trans) : base(trans)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mainPanel1 = new MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.TabIndex = 0;
            // 
            // MXPACConfigurationForm
            // 
            this.ClientSize = new System.Drawing.Size(509, 400);
            this.Controls.Add(this.mainPanel1);
            this.Controls.SetChildIndex(this.mainPanel1, 0);
            this.Name = "MXPACConfigurationForm";
            this.Text = "MX PAC Configuration Entry";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
