namespace SFC3KCSharpSample
{
    partial class frmMain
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

        private void InitializeComponent()
        {
            this.txtIp = new System.Windows.Forms.TextBox();
            this.btnDiscoverDevices = new System.Windows.Forms.Button();
            this.btnRemoteEnroll = new System.Windows.Forms.Button();
            this.axSFC3KPC1 = new AxSFC3KPCLib.AxSFC3KPC();
            this.SuspendLayout();
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(40, 24);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(220, 26);
            this.txtIp.TabIndex = 0;
            // 
            // btnDiscoverDevices
            // 
            this.btnDiscoverDevices.Location = new System.Drawing.Point(40, 70);
            this.btnDiscoverDevices.Name = "btnDiscoverDevices";
            this.btnDiscoverDevices.Size = new System.Drawing.Size(220, 37);
            this.btnDiscoverDevices.TabIndex = 1;
            this.btnDiscoverDevices.Text = "Discover Devices";
            this.btnDiscoverDevices.UseVisualStyleBackColor = true;
            this.btnDiscoverDevices.Click += new System.EventHandler(this.btnDiscoverDevices_Click);
            // 
            // btnRemoteEnroll
            // 
            this.btnRemoteEnroll.Location = new System.Drawing.Point(40, 120);
            this.btnRemoteEnroll.Name = "btnRemoteEnroll";
            this.btnRemoteEnroll.Size = new System.Drawing.Size(220, 37);
            this.btnRemoteEnroll.TabIndex = 2;
            this.btnRemoteEnroll.Text = "Remote Enroll";
            this.btnRemoteEnroll.UseVisualStyleBackColor = true;
            this.btnRemoteEnroll.Click += new System.EventHandler(this.btnRemoteEnroll_Click);
            // 
            // axSFC3KPC1
            // 
            this.axSFC3KPC1.Name = "axSFC3KPC1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Controls.Add(this.axSFC3KPC1);
            this.Controls.Add(this.btnRemoteEnroll);
            this.Controls.Add(this.btnDiscoverDevices);
            this.Controls.Add(this.txtIp);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMain";
            this.Text = "SFC3K C# Sample";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Button btnDiscoverDevices;
        private System.Windows.Forms.Button btnRemoteEnroll;
        internal AxSFC3KPCLib.AxSFC3KPC axSFC3KPC1;
    }
}
