namespace SFC3KCSharpSample
{
    partial class frmRemoteEnroll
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
            this.components = new System.ComponentModel.Container();
            this.lblMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEnrollNum = new System.Windows.Forms.TextBox();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbEnrollType = new System.Windows.Forms.ComboBox();
            this.chkManager = new System.Windows.Forms.CheckBox();
            this.btStartRemoteEnroll = new System.Windows.Forms.Button();
            this.timerResultChecker = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMessage.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(508, 29);
            this.lblMessage.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 19);
            this.label1.TabIndex = 43;
            this.label1.Text = "Enroll Number:";
            // 
            // txtEnrollNum
            // 
            this.txtEnrollNum.Location = new System.Drawing.Point(215, 65);
            this.txtEnrollNum.Name = "txtEnrollNum";
            this.txtEnrollNum.Size = new System.Drawing.Size(174, 26);
            this.txtEnrollNum.TabIndex = 44;
            this.txtEnrollNum.Text = "1";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Location = new System.Drawing.Point(215, 160);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(174, 26);
            this.txtTimeOut.TabIndex = 46;
            this.txtTimeOut.Text = "5";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 19);
            this.label2.TabIndex = 45;
            this.label2.Text = "Time Out(Seconds):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(61, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 19);
            this.label3.TabIndex = 47;
            this.label3.Text = "Enroll Type:";
            // 
            // cmbEnrollType
            // 
            this.cmbEnrollType.FormattingEnabled = true;
            this.cmbEnrollType.Items.AddRange(new object[] {
            "Finger1",
            "Finger2",
            "Card"});
            this.cmbEnrollType.Location = new System.Drawing.Point(216, 113);
            this.cmbEnrollType.Name = "cmbEnrollType";
            this.cmbEnrollType.Size = new System.Drawing.Size(172, 27);
            this.cmbEnrollType.TabIndex = 48;
            // 
            // chkManager
            // 
            this.chkManager.AutoSize = true;
            this.chkManager.Location = new System.Drawing.Point(108, 215);
            this.chkManager.Name = "chkManager";
            this.chkManager.Size = new System.Drawing.Size(90, 23);
            this.chkManager.TabIndex = 49;
            this.chkManager.Text = "Manager";
            this.chkManager.UseVisualStyleBackColor = true;
            // 
            // btStartRemoteEnroll
            // 
            this.btStartRemoteEnroll.Location = new System.Drawing.Point(164, 268);
            this.btStartRemoteEnroll.Name = "btStartRemoteEnroll";
            this.btStartRemoteEnroll.Size = new System.Drawing.Size(187, 37);
            this.btStartRemoteEnroll.TabIndex = 50;
            this.btStartRemoteEnroll.Text = "Start Remote Enroll";
            this.btStartRemoteEnroll.UseVisualStyleBackColor = true;
            this.btStartRemoteEnroll.Click += new System.EventHandler(this.btStartRemoteEnroll_Click);
            // 
            // timerResultChecker
            // 
            this.timerResultChecker.Interval = 500;
            this.timerResultChecker.Tick += new System.EventHandler(this.timerResultChecker_Tick);
            // 
            // frmRemoteEnroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 327);
            this.Controls.Add(this.btStartRemoteEnroll);
            this.Controls.Add(this.chkManager);
            this.Controls.Add(this.cmbEnrollType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTimeOut);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEnrollNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmRemoteEnroll";
            this.Text = "Remote Enroll";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRemoteEnroll_FormClosing);
            this.Load += new System.EventHandler(this.frmRemoteEnroll_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEnrollNum;
        private System.Windows.Forms.TextBox txtTimeOut;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbEnrollType;
        private System.Windows.Forms.CheckBox chkManager;
        private System.Windows.Forms.Button btStartRemoteEnroll;
        private System.Windows.Forms.Timer timerResultChecker;
    }
}
