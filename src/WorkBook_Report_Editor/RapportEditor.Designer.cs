namespace WorkBook_Report_Editor
{
    partial class RapportEditor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.designPanel = new DevExpress.XtraReports.UserDesigner.XRDesignPanel();
            this.layoutList = new System.Windows.Forms.ListBox();
            this.reportList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // designPanel
            // 
            this.designPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designPanel.Name = "designPanel";
            // 
            // layoutList
            // 
            this.layoutList.DisplayMember = "LayoutName";
            this.layoutList.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutList.Name = "layoutList";
            this.layoutList.Width = 160;
            this.layoutList.SelectedIndexChanged += new System.EventHandler(this.layoutList_SelectedIndexChanged);
            // 
            // reportList
            // 
            this.reportList.DisplayMember = "RepName";
            this.reportList.Dock = System.Windows.Forms.DockStyle.Left;
            this.reportList.Name = "reportList";
            this.reportList.Width = 200;
            this.reportList.SelectedIndexChanged += new System.EventHandler(this.reportList_SelectedIndexChanged);
            // 
            // RapportEditor
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.designPanel);
            this.Controls.Add(this.layoutList);
            this.Controls.Add(this.reportList);
            this.Name = "RapportEditor";
            this.Text = "Report Editor";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraReports.UserDesigner.XRDesignPanel designPanel;
        private System.Windows.Forms.ListBox layoutList;
        private System.Windows.Forms.ListBox reportList;
    }
}
