using System.Drawing;
using System.Windows.Forms;

namespace Plugin.SilenceDetector
{
    partial class frmConfigure
    {
        /// <summary>
        ///  Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            edtBody = new TextBox();
            label10 = new Label();
            edtSubject = new TextBox();
            label9 = new Label();
            edtBcc = new TextBox();
            label5 = new Label();
            edtToAddress = new TextBox();
            label4 = new Label();
            edtFromAddress = new TextBox();
            label3 = new Label();
            udPort = new NumericUpDown();
            label2 = new Label();
            edtServer = new TextBox();
            label1 = new Label();
            groupBox2 = new GroupBox();
            edtPassword = new TextBox();
            cboSecurity = new ComboBox();
            label8 = new Label();
            chkHide = new CheckBox();
            label7 = new Label();
            edtUserId = new TextBox();
            label6 = new Label();
            button1 = new Button();
            btnCancel = new Button();
            tabControl1 = new TabControl();
            tabPage5 = new TabPage();
            label13 = new Label();
            udBlockTime = new NumericUpDown();
            chkBlockSending = new CheckBox();
            groupBox3 = new GroupBox();
            chkModeDictation = new CheckBox();
            chkModeTest = new CheckBox();
            chkModeSoundActivated = new CheckBox();
            label12 = new Label();
            udSilenceDuration = new NumericUpDown();
            label11 = new Label();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udPort).BeginInit();
            groupBox2.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udBlockTime).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udSilenceDuration).BeginInit();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(edtBody);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(edtSubject);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(edtBcc);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(edtToAddress);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(edtFromAddress);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(udPort);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(edtServer);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(15, 13);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(364, 217);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Mail setup";
            // 
            // edtBody
            // 
            edtBody.Location = new Point(91, 182);
            edtBody.Name = "edtBody";
            edtBody.Size = new Size(254, 20);
            edtBody.TabIndex = 13;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(14, 185);
            label10.Name = "label10";
            label10.Size = new Size(31, 13);
            label10.TabIndex = 12;
            label10.Text = "Body";
            // 
            // edtSubject
            // 
            edtSubject.Location = new Point(91, 156);
            edtSubject.Name = "edtSubject";
            edtSubject.Size = new Size(254, 20);
            edtSubject.TabIndex = 11;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(14, 159);
            label9.Name = "label9";
            label9.Size = new Size(43, 13);
            label9.TabIndex = 10;
            label9.Text = "Subject";
            // 
            // edtBcc
            // 
            edtBcc.Location = new Point(91, 130);
            edtBcc.Name = "edtBcc";
            edtBcc.Size = new Size(254, 20);
            edtBcc.TabIndex = 9;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(14, 133);
            label5.Name = "label5";
            label5.Size = new Size(26, 13);
            label5.TabIndex = 8;
            label5.Text = "Bcc";
            // 
            // edtToAddress
            // 
            edtToAddress.Location = new Point(91, 104);
            edtToAddress.Name = "edtToAddress";
            edtToAddress.Size = new Size(254, 20);
            edtToAddress.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(14, 107);
            label4.Name = "label4";
            label4.Size = new Size(60, 13);
            label4.TabIndex = 6;
            label4.Text = "To address";
            // 
            // edtFromAddress
            // 
            edtFromAddress.Location = new Point(91, 78);
            edtFromAddress.Name = "edtFromAddress";
            edtFromAddress.Size = new Size(254, 20);
            edtFromAddress.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(14, 81);
            label3.Name = "label3";
            label3.Size = new Size(70, 13);
            label3.TabIndex = 4;
            label3.Text = "From address";
            // 
            // udPort
            // 
            udPort.Location = new Point(91, 51);
            udPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            udPort.Name = "udPort";
            udPort.Size = new Size(54, 20);
            udPort.TabIndex = 3;
            udPort.Value = new decimal(new int[] { 587, 0, 0, 0 });
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(14, 53);
            label2.Name = "label2";
            label2.Size = new Size(26, 13);
            label2.TabIndex = 2;
            label2.Text = "Port";
            // 
            // edtServer
            // 
            edtServer.Location = new Point(91, 25);
            edtServer.Name = "edtServer";
            edtServer.Size = new Size(254, 20);
            edtServer.TabIndex = 1;
            edtServer.Text = "smtp.gmail.com";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(14, 28);
            label1.Name = "label1";
            label1.Size = new Size(71, 13);
            label1.TabIndex = 0;
            label1.Text = "SMTP Server";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(edtPassword);
            groupBox2.Controls.Add(cboSecurity);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(chkHide);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(edtUserId);
            groupBox2.Controls.Add(label6);
            groupBox2.Location = new Point(18, 18);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(364, 147);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Credentials for login";
            // 
            // edtPassword
            // 
            edtPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtPassword.Location = new Point(91, 55);
            edtPassword.Name = "edtPassword";
            edtPassword.PasswordChar = '*';
            edtPassword.Size = new Size(256, 20);
            edtPassword.TabIndex = 4;
            // 
            // cboSecurity
            // 
            cboSecurity.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSecurity.FormattingEnabled = true;
            cboSecurity.Items.AddRange(new object[] { "SSL/TLS", "None" });
            cboSecurity.Location = new Point(91, 111);
            cboSecurity.Name = "cboSecurity";
            cboSecurity.Size = new Size(96, 21);
            cboSecurity.TabIndex = 8;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(14, 114);
            label8.Name = "label8";
            label8.Size = new Size(45, 13);
            label8.TabIndex = 7;
            label8.Text = "Security";
            // 
            // chkHide
            // 
            chkHide.AutoSize = true;
            chkHide.Checked = true;
            chkHide.CheckState = CheckState.Checked;
            chkHide.Location = new Point(91, 81);
            chkHide.Name = "chkHide";
            chkHide.Size = new Size(96, 17);
            chkHide.TabIndex = 6;
            chkHide.Text = "Hide password";
            chkHide.UseVisualStyleBackColor = true;
            chkHide.CheckedChanged += chkHide_CheckedChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(14, 58);
            label7.Name = "label7";
            label7.Size = new Size(53, 13);
            label7.TabIndex = 4;
            label7.Text = "Password";
            // 
            // edtUserId
            // 
            edtUserId.Location = new Point(91, 29);
            edtUserId.Name = "edtUserId";
            edtUserId.Size = new Size(256, 20);
            edtUserId.TabIndex = 3;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(14, 32);
            label6.Name = "label6";
            label6.Size = new Size(41, 13);
            label6.TabIndex = 2;
            label6.Text = "User Id";
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Location = new Point(263, 301);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 2;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(344, 301);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += button2_Click;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new Point(12, 12);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(411, 278);
            tabControl1.TabIndex = 4;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(label13);
            tabPage5.Controls.Add(udBlockTime);
            tabPage5.Controls.Add(chkBlockSending);
            tabPage5.Controls.Add(groupBox3);
            tabPage5.Controls.Add(label12);
            tabPage5.Controls.Add(udSilenceDuration);
            tabPage5.Controls.Add(label11);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(403, 252);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Silence detector";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(189, 195);
            label13.Name = "label13";
            label13.Size = new Size(130, 13);
            label13.TabIndex = 10;
            label13.Text = "minutes after a mail is sent";
            // 
            // udBlockTime
            // 
            udBlockTime.Location = new Point(132, 191);
            udBlockTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            udBlockTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udBlockTime.Name = "udBlockTime";
            udBlockTime.Size = new Size(51, 20);
            udBlockTime.TabIndex = 9;
            udBlockTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkBlockSending
            // 
            chkBlockSending.AutoSize = true;
            chkBlockSending.Location = new Point(21, 194);
            chkBlockSending.Name = "chkBlockSending";
            chkBlockSending.Size = new Size(108, 17);
            chkBlockSending.TabIndex = 8;
            chkBlockSending.Text = "Block sending for";
            chkBlockSending.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(chkModeDictation);
            groupBox3.Controls.Add(chkModeTest);
            groupBox3.Controls.Add(chkModeSoundActivated);
            groupBox3.Location = new Point(17, 69);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(362, 104);
            groupBox3.TabIndex = 6;
            groupBox3.TabStop = false;
            groupBox3.Text = "Active for Recording mode";
            // 
            // chkModeDictation
            // 
            chkModeDictation.AutoSize = true;
            chkModeDictation.Checked = true;
            chkModeDictation.CheckState = CheckState.Checked;
            chkModeDictation.Location = new Point(17, 51);
            chkModeDictation.Name = "chkModeDictation";
            chkModeDictation.Size = new Size(68, 17);
            chkModeDictation.TabIndex = 4;
            chkModeDictation.Text = "Dictation";
            chkModeDictation.UseVisualStyleBackColor = true;
            // 
            // chkModeTest
            // 
            chkModeTest.AutoSize = true;
            chkModeTest.Checked = true;
            chkModeTest.CheckState = CheckState.Checked;
            chkModeTest.Location = new Point(17, 74);
            chkModeTest.Name = "chkModeTest";
            chkModeTest.Size = new Size(47, 17);
            chkModeTest.TabIndex = 5;
            chkModeTest.Text = "Test";
            chkModeTest.UseVisualStyleBackColor = true;
            // 
            // chkModeSoundActivated
            // 
            chkModeSoundActivated.AutoSize = true;
            chkModeSoundActivated.Checked = true;
            chkModeSoundActivated.CheckState = CheckState.Checked;
            chkModeSoundActivated.Location = new Point(17, 28);
            chkModeSoundActivated.Name = "chkModeSoundActivated";
            chkModeSoundActivated.Size = new Size(104, 17);
            chkModeSoundActivated.TabIndex = 3;
            chkModeSoundActivated.Text = "Sound activated";
            chkModeSoundActivated.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(291, 32);
            label12.Name = "label12";
            label12.Size = new Size(47, 13);
            label12.TabIndex = 2;
            label12.Text = "seconds";
            // 
            // udSilenceDuration
            // 
            udSilenceDuration.Location = new Point(215, 30);
            udSilenceDuration.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            udSilenceDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udSilenceDuration.Name = "udSilenceDuration";
            udSilenceDuration.Size = new Size(70, 20);
            udSilenceDuration.TabIndex = 1;
            udSilenceDuration.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(14, 32);
            label11.Name = "label11";
            label11.Size = new Size(183, 13);
            label11.TabIndex = 0;
            label11.Text = "Silence duration before sending email";
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(403, 252);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Basic mail settings";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(groupBox2);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(403, 252);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Credentials";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmConfigure
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(431, 333);
            Controls.Add(tabControl1);
            Controls.Add(btnCancel);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfigure";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configure silence detector";
            Load += frmConfigure_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udPort).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udBlockTime).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udSilenceDuration).EndInit();
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBox1;
        private TextBox edtSubject;
        private Label label9;
        private TextBox edtBcc;
        private Label label5;
        private TextBox edtToAddress;
        private Label label4;
        private TextBox edtFromAddress;
        private Label label3;
        private NumericUpDown udPort;
        private Label label2;
        private TextBox edtServer;
        private Label label1;
        private GroupBox groupBox2;
        private ComboBox cboSecurity;
        private Label label8;
        private CheckBox chkHide;
        private Label label7;
        private TextBox edtUserId;
        private Label label6;
        private Button button1;
        private Button btnCancel;
        private TextBox edtPassword;
        private TextBox edtBody;
        private Label label10;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage5;
        private Label label12;
        private NumericUpDown udSilenceDuration;
        private Label label11;
        private GroupBox groupBox3;
        private CheckBox chkModeDictation;
        private CheckBox chkModeTest;
        private CheckBox chkModeSoundActivated;
        private Label label13;
        private NumericUpDown udBlockTime;
        private CheckBox chkBlockSending;
    }
}
