namespace QuataVex {
    partial class Connect {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblConnectionMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblConnect = new System.Windows.Forms.Label();
            this.cmbConnectionLink = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.uC_CoonectServer1 = new QuataVex.WPF_UI.UC_CoonectServer();
            this.SuspendLayout();
            // 
            // lblConnectionMsg
            // 
            this.lblConnectionMsg.AutoSize = true;
            this.lblConnectionMsg.Location = new System.Drawing.Point(27, 146);
            this.lblConnectionMsg.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblConnectionMsg.Name = "lblConnectionMsg";
            this.lblConnectionMsg.Size = new System.Drawing.Size(0, 19);
            this.lblConnectionMsg.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(622, 250);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 34);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblConnect
            // 
            this.lblConnect.AutoSize = true;
            this.lblConnect.Location = new System.Drawing.Point(14, 232);
            this.lblConnect.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblConnect.Name = "lblConnect";
            this.lblConnect.Size = new System.Drawing.Size(110, 19);
            this.lblConnect.TabIndex = 2;
            this.lblConnect.Text = "Select Server";
            // 
            // cmbConnectionLink
            // 
            this.cmbConnectionLink.FormattingEnabled = true;
            this.cmbConnectionLink.Items.AddRange(new object[] {
            "http://localhost:48234",
            "http://localhost:48231"});
            this.cmbConnectionLink.Location = new System.Drawing.Point(18, 255);
            this.cmbConnectionLink.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbConnectionLink.Name = "cmbConnectionLink";
            this.cmbConnectionLink.Size = new System.Drawing.Size(459, 27);
            this.cmbConnectionLink.TabIndex = 1;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(487, 255);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(125, 34);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // elementHost2
            // 
            this.elementHost2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost2.Location = new System.Drawing.Point(0, 0);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(637, 233);
            this.elementHost2.TabIndex = 6;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = this.uC_CoonectServer1;
            // 
            // Connect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 233);
            this.Controls.Add(this.elementHost2);
            this.Controls.Add(this.lblConnectionMsg);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblConnect);
            this.Controls.Add(this.cmbConnectionLink);
            this.Controls.Add(this.btnConnect);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "Connect";
            this.Text = "Connect";
            this.Load += new System.EventHandler(this.Connect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ComboBox cmbConnectionLink;
        private System.Windows.Forms.Label lblConnect;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblConnectionMsg;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private WPF_UI.UC_CoonectServer uC_CoonectServer1;
    }
}
