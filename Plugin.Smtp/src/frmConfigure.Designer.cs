namespace Plugin.Smtp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmConfigure : Form
    {
        private Button btnCancel;
        private Button button1;
        private IContainer components = null;
        private TextBox edtBody;
        private TextBox edtBcc;
        private TextBox edtFromAddress;
        private TextBox edtNotifySubject;
        private TextBox edtPassword;
        private TextBox edtServer;
        private TextBox edtSubject;
        private TextBox edtToAddress;
        private TextBox edtUserId;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private NumericUpDown udPort;
        private ComboBox cboSecurity;
        private CheckBox chkHide;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private CheckBox chkDontSendAttachment;
        private NumericUpDown udAttachmentMaxSize;
        private NumericUpDown udBlockTime;
        private CheckBox chkBlockSending;
        private CheckBox chkSendNotify;
        private CheckBox chkNeverBlockAttachment;
        private TabPage tabPage4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.edtBody = new TextBox();
            this.label10 = new Label();
            this.edtSubject = new TextBox();
            this.label9 = new Label();
            this.edtBcc = new TextBox();
            this.label5 = new Label();
            this.edtToAddress = new TextBox();
            this.label4 = new Label();
            this.edtFromAddress = new TextBox();
            this.label3 = new Label();
            this.udPort = new NumericUpDown();
            this.label2 = new Label();
            this.edtServer = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.edtPassword = new TextBox();
            this.cboSecurity = new ComboBox();
            this.label8 = new Label();
            this.chkHide = new CheckBox();
            this.label7 = new Label();
            this.edtUserId = new TextBox();
            this.label6 = new Label();
            this.button1 = new Button();
            this.btnCancel = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.groupBox3 = new GroupBox();
            this.label13 = new Label();
            this.edtNotifySubject = new TextBox();
            this.chkNeverBlockAttachment = new CheckBox();
            this.chkSendNotify = new CheckBox();
            this.label12 = new Label();
            this.udBlockTime = new NumericUpDown();
            this.chkBlockSending = new CheckBox();
            this.label11 = new Label();
            this.chkDontSendAttachment = new CheckBox();
            this.udAttachmentMaxSize = new NumericUpDown();
            this.tabPage4 = new TabPage();
            this.groupBox4 = new GroupBox();
            this.rbBackout = new RadioButton();
            this.rbRemoveFromQueue = new RadioButton();
            this.rbRetry = new RadioButton();
            this.label14 = new Label();
            this.edtBackoutPath = new TextBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.udPort)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.udBlockTime)).BeginInit();
            ((ISupportInitialize)(this.udAttachmentMaxSize)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add(this.edtBody);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.edtSubject);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.edtBcc);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.edtToAddress);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.edtFromAddress);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.udPort);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtServer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(15, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(364, 217);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mail setup";
            
            // edtBody
            this.edtBody.Location = new Point(91, 182);
            this.edtBody.Name = "edtBody";
            this.edtBody.Size = new Size(254, 20);
            this.edtBody.TabIndex = 13;
            
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(14, 185);
            this.label10.Name = "label10";
            this.label10.Size = new Size(31, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Body";
            
            // edtSubject
            this.edtSubject.Location = new Point(91, 156);
            this.edtSubject.Name = "edtSubject";
            this.edtSubject.Size = new Size(254, 20);
            this.edtSubject.TabIndex = 11;
            
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(14, 159);
            this.label9.Name = "label9";
            this.label9.Size = new Size(43, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Subject";
            
            // edtBcc
            this.edtBcc.Location = new Point(91, 130);
            this.edtBcc.Name = "edtBcc";
            this.edtBcc.Size = new Size(254, 20);
            this.edtBcc.TabIndex = 9;
            
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(14, 133);
            this.label5.Name = "label5";
            this.label5.Size = new Size(26, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Bcc";
            
            // edtToAddress
            this.edtToAddress.Location = new Point(91, 104);
            this.edtToAddress.Name = "edtToAddress";
            this.edtToAddress.Size = new Size(254, 20);
            this.edtToAddress.TabIndex = 7;
            
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(14, 107);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "To address";
            
            // edtFromAddress
            this.edtFromAddress.Location = new Point(91, 78);
            this.edtFromAddress.Name = "edtFromAddress";
            this.edtFromAddress.Size = new Size(254, 20);
            this.edtFromAddress.TabIndex = 5;
            
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(14, 81);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "From address";
            
            // udPort
            this.udPort.Location = new Point(91, 51);
            this.udPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udPort.Name = "udPort";
            this.udPort.Size = new Size(54, 20);
            this.udPort.TabIndex = 3;
            this.udPort.Value = new decimal(new int[] {
            587,
            0,
            0,
            0});
            
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(26, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port";
            
            // edtServer
            this.edtServer.Location = new Point(91, 25);
            this.edtServer.Name = "edtServer";
            this.edtServer.Size = new Size(254, 20);
            this.edtServer.TabIndex = 1;
            this.edtServer.Text = "smtp.gmail.com";
            
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SMTP Server";
            
            // groupBox2
            this.groupBox2.Controls.Add(this.edtPassword);
            this.groupBox2.Controls.Add(this.cboSecurity);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.chkHide);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.edtUserId);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new Point(18, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(364, 147);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Credentials for login";
            
            // edtPassword
            this.edtPassword.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.edtPassword.Location = new Point(91, 55);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.PasswordChar = '*';
            this.edtPassword.Size = new Size(256, 20);
            this.edtPassword.TabIndex = 4;
            
            // cboSecurity
            this.cboSecurity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSecurity.FormattingEnabled = true;
            this.cboSecurity.Items.AddRange(new object[] {
            "SSL/TLS",
            "None"});
            this.cboSecurity.Location = new Point(91, 111);
            this.cboSecurity.Name = "cboSecurity";
            this.cboSecurity.Size = new Size(96, 21);
            this.cboSecurity.TabIndex = 8;
            
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(14, 114);
            this.label8.Name = "label8";
            this.label8.Size = new Size(45, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Security";
            
            // chkHide
            this.chkHide.AutoSize = true;
            this.chkHide.Checked = true;
            this.chkHide.CheckState = CheckState.Checked;
            this.chkHide.Location = new Point(91, 81);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new Size(96, 17);
            this.chkHide.TabIndex = 6;
            this.chkHide.Text = "Hide password";
            this.chkHide.UseVisualStyleBackColor = true;
            this.chkHide.CheckedChanged += new EventHandler(this.chkHide_CheckedChanged);
            
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(14, 58);
            this.label7.Name = "label7";
            this.label7.Size = new Size(53, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Password";
            
            // edtUserId
            this.edtUserId.Location = new Point(91, 29);
            this.edtUserId.Name = "edtUserId";
            this.edtUserId.Size = new Size(256, 20);
            this.edtUserId.TabIndex = 3;
            
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(14, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(41, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "User Id";
            
            // button1
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button1.Location = new Point(263, 301);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            
            // btnCancel
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(344, 301);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.button2_Click);
            
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(411, 278);
            this.tabControl1.TabIndex = 4;
            
            // tabPage1
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(403, 252);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic mail settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            
            // tabPage2
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(403, 252);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Credentials";
            this.tabPage2.UseVisualStyleBackColor = true;
            
            // tabPage3
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(403, 252);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Options";
            this.tabPage3.UseVisualStyleBackColor = true;
            
            // groupBox3
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.edtNotifySubject);
            this.groupBox3.Controls.Add(this.chkNeverBlockAttachment);
            this.groupBox3.Controls.Add(this.chkSendNotify);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.udBlockTime);
            this.groupBox3.Controls.Add(this.chkBlockSending);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.chkDontSendAttachment);
            this.groupBox3.Controls.Add(this.udAttachmentMaxSize);
            this.groupBox3.Location = new Point(18, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(363, 174);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Mail sending options";
            
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new Point(41, 79);
            this.label13.Name = "label13";
            this.label13.Size = new Size(43, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Subject";
            
            // edtNotifySubject
            this.edtNotifySubject.Location = new Point(90, 76);
            this.edtNotifySubject.Name = "edtNotifySubject";
            this.edtNotifySubject.Size = new Size(245, 20);
            this.edtNotifySubject.TabIndex = 4;
            
            // chkNeverBlockAttachment
            this.chkNeverBlockAttachment.AutoSize = true;
            this.chkNeverBlockAttachment.Location = new Point(21, 133);
            this.chkNeverBlockAttachment.Name = "chkNeverBlockAttachment";
            this.chkNeverBlockAttachment.Size = new Size(205, 17);
            this.chkNeverBlockAttachment.TabIndex = 7;
            this.chkNeverBlockAttachment.Text = "Never time block mail with attachment";
            this.chkNeverBlockAttachment.UseVisualStyleBackColor = true;
            
            // chkSendNotify
            this.chkSendNotify.AutoSize = true;
            this.chkSendNotify.Location = new Point(21, 53);
            this.chkSendNotify.Name = "chkSendNotify";
            this.chkSendNotify.Size = new Size(256, 17);
            this.chkSendNotify.TabIndex = 3;
            this.chkSendNotify.Text = "Send notify mail when a recording segment starts";
            this.chkSendNotify.UseVisualStyleBackColor = true;
            
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(189, 111);
            this.label12.Name = "label12";
            this.label12.Size = new Size(130, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "minutes after a mail is sent";
            
            // udBlockTime
            this.udBlockTime.Location = new Point(132, 107);
            this.udBlockTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.udBlockTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udBlockTime.Name = "udBlockTime";
            this.udBlockTime.Size = new Size(51, 20);
            this.udBlockTime.TabIndex = 6;
            this.udBlockTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            
            // chkBlockSending
            this.chkBlockSending.AutoSize = true;
            this.chkBlockSending.Location = new Point(21, 110);
            this.chkBlockSending.Name = "chkBlockSending";
            this.chkBlockSending.Size = new Size(108, 17);
            this.chkBlockSending.TabIndex = 5;
            this.chkBlockSending.Text = "Block sending for";
            this.chkBlockSending.UseVisualStyleBackColor = true;
            
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(318, 33);
            this.label11.Name = "label11";
            this.label11.Size = new Size(23, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "MB";
            
            // chkDontSendAttachment
            this.chkDontSendAttachment.AutoSize = true;
            this.chkDontSendAttachment.Location = new Point(21, 30);
            this.chkDontSendAttachment.Name = "chkDontSendAttachment";
            this.chkDontSendAttachment.Size = new Size(229, 17);
            this.chkDontSendAttachment.TabIndex = 1;
            this.chkDontSendAttachment.Text = "Don't send mail with attachment larger than";
            this.chkDontSendAttachment.UseVisualStyleBackColor = true;
            
            // udAttachmentMaxSize
            this.udAttachmentMaxSize.Location = new Point(261, 28);
            this.udAttachmentMaxSize.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.udAttachmentMaxSize.Name = "udAttachmentMaxSize";
            this.udAttachmentMaxSize.Size = new Size(52, 20);
            this.udAttachmentMaxSize.TabIndex = 2;
            
            // tabPage4
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(403, 252);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Advanced";
            this.tabPage4.UseVisualStyleBackColor = true;
            
            // groupBox4
            this.groupBox4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.rbBackout);
            this.groupBox4.Controls.Add(this.rbRemoveFromQueue);
            this.groupBox4.Controls.Add(this.rbRetry);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.edtBackoutPath);
            this.groupBox4.Location = new Point(19, 22);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(363, 122);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "On send failure";
            
            // rbBackout
            this.rbBackout.AutoSize = true;
            this.rbBackout.Location = new Point(245, 30);
            this.rbBackout.Name = "rbBackout";
            this.rbBackout.Size = new Size(65, 17);
            this.rbBackout.TabIndex = 5;
            this.rbBackout.Text = "Backout";
            this.rbBackout.UseVisualStyleBackColor = true;
            
            // rbRemoveFromQueue
            this.rbRemoveFromQueue.AutoSize = true;
            this.rbRemoveFromQueue.Location = new Point(102, 30);
            this.rbRemoveFromQueue.Name = "rbRemoveFromQueue";
            this.rbRemoveFromQueue.Size = new Size(121, 17);
            this.rbRemoveFromQueue.TabIndex = 4;
            this.rbRemoveFromQueue.Text = "Remove from queue";
            this.rbRemoveFromQueue.UseVisualStyleBackColor = true;
            
            // rbRetry
            this.rbRetry.AutoSize = true;
            this.rbRetry.Checked = true;
            this.rbRetry.Location = new Point(24, 30);
            this.rbRetry.Name = "rbRetry";
            this.rbRetry.Size = new Size(50, 17);
            this.rbRetry.TabIndex = 3;
            this.rbRetry.TabStop = true;
            this.rbRetry.Text = "Retry";
            this.rbRetry.UseVisualStyleBackColor = true;
            
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new Point(17, 62);
            this.label14.Name = "label14";
            this.label14.Size = new Size(71, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Backout path";
            
            // edtBackoutPath
            this.edtBackoutPath.Location = new Point(17, 82);
            this.edtBackoutPath.Name = "edtBackoutPath";
            this.edtBackoutPath.ReadOnly = true;
            this.edtBackoutPath.Size = new Size(328, 20);
            this.edtBackoutPath.TabIndex = 1;
            
            // frmConfigure
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(431, 333);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigure";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configure email settings";
            this.Load += new EventHandler(this.frmConfigure_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.udPort)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.udBlockTime)).EndInit();
            ((ISupportInitialize)(this.udAttachmentMaxSize)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
