namespace QuataVex
{
    partial class WBExplorer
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpWorkbooks = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpWorkbooks
            // 
            this.flpWorkbooks.AutoScroll = true;
            this.flpWorkbooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpWorkbooks.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpWorkbooks.Location = new System.Drawing.Point(0, 0);
            this.flpWorkbooks.Name = "flpWorkbooks";
            this.flpWorkbooks.Size = new System.Drawing.Size(440, 500);
            this.flpWorkbooks.TabIndex = 0;
            this.flpWorkbooks.WrapContents = false;
            // 
            // WBExplorer
            // 
            this.ClientSize = new System.Drawing.Size(440, 500);
            this.Controls.Add(this.flpWorkbooks);
            this.Name = "WBExplorer";
            this.Text = "Workbook Explorer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WBExplorer_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpWorkbooks;
    }
}
