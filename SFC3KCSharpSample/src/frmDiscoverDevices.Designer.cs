namespace SFC3KCSharpSample
{
    partial class frmDiscoverDevices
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtWaitTime = new System.Windows.Forms.TextBox();
            this.btnStartDiscover = new System.Windows.Forms.Button();
            this.btnClearResult = new System.Windows.Forms.Button();
            this.lstDevices = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Discover Wait Time(ms):";
            // 
            // txtWaitTime
            // 
            this.txtWaitTime.Location = new System.Drawing.Point(213, 28);
            this.txtWaitTime.Name = "txtWaitTime";
            this.txtWaitTime.Size = new System.Drawing.Size(103, 26);
            this.txtWaitTime.TabIndex = 1;
            this.txtWaitTime.Text = "5000";
            // 
            // btnStartDiscover
            // 
            this.btnStartDiscover.Location = new System.Drawing.Point(395, 26);
            this.btnStartDiscover.Name = "btnStartDiscover";
            this.btnStartDiscover.Size = new System.Drawing.Size(174, 30);
            this.btnStartDiscover.TabIndex = 2;
            this.btnStartDiscover.Text = "Start Discover";
            this.btnStartDiscover.UseVisualStyleBackColor = true;
            this.btnStartDiscover.Click += new System.EventHandler(this.btnStartDiscover_Click);
            // 
            // btnClearResult
            // 
            this.btnClearResult.Location = new System.Drawing.Point(595, 26);
            this.btnClearResult.Name = "btnClearResult";
            this.btnClearResult.Size = new System.Drawing.Size(118, 30);
            this.btnClearResult.TabIndex = 3;
            this.btnClearResult.Text = "Clear Result";
            this.btnClearResult.UseVisualStyleBackColor = true;
            this.btnClearResult.Click += new System.EventHandler(this.btnClearResult_Click);
            // 
            // lstDevices
            // 
            this.lstDevices.FormattingEnabled = true;
            this.lstDevices.ItemHeight = 19;
            this.lstDevices.Location = new System.Drawing.Point(13, 73);
            this.lstDevices.Name = "lstDevices";
            this.lstDevices.Size = new System.Drawing.Size(699, 289);
            this.lstDevices.TabIndex = 4;
            // 
            // frmDiscoverDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 391);
            this.Controls.Add(this.lstDevices);
            this.Controls.Add(this.btnClearResult);
            this.Controls.Add(this.btnStartDiscover);
            this.Controls.Add(this.txtWaitTime);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDiscoverDevices";
            this.Text = "Discover Devices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDiscoverDevices_FormClosing);
            this.Load += new System.EventHandler(this.frmDiscoverDevices_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWaitTime;
        private System.Windows.Forms.Button btnStartDiscover;
        private System.Windows.Forms.Button btnClearResult;
        private System.Windows.Forms.ListBox lstDevices;


    }
}
