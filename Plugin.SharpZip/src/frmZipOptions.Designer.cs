using System.Drawing;
using System.Windows.Forms;

namespace Plugin.SharpZip
{
    partial class frmZipOptions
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
            chkUsePassword = new CheckBox();
            label1 = new Label();
            edtPassword = new TextBox();
            label2 = new Label();
            udCompressionLevel = new NumericUpDown();
            label3 = new Label();
            edtComment = new TextBox();
            chkSecureDelete = new CheckBox();
            button1 = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)udCompressionLevel).BeginInit();
            SuspendLayout();
            // 
            // chkUsePassword
            // 
            chkUsePassword.AutoSize = true;
            chkUsePassword.Location = new Point(15, 12);
            chkUsePassword.Name = "chkUsePassword";
            chkUsePassword.Size = new Size(93, 17);
            chkUsePassword.TabIndex = 0;
            chkUsePassword.Text = "Use password";
            chkUsePassword.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 41);
            label1.Name = "label1";
            label1.Size = new Size(53, 13);
            label1.TabIndex = 1;
            label1.Text = "Password";
            // 
            // edtPassword
            // 
            edtPassword.Location = new Point(120, 38);
            edtPassword.Name = "edtPassword";
            edtPassword.PasswordChar = '●';
            edtPassword.Size = new Size(180, 20);
            edtPassword.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 67);
            label2.Name = "label2";
            label2.Size = new Size(92, 13);
            label2.TabIndex = 3;
            label2.Text = "Compression level";
            // 
            // udCompressionLevel
            // 
            udCompressionLevel.Location = new Point(120, 64);
            udCompressionLevel.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            udCompressionLevel.Name = "udCompressionLevel";
            udCompressionLevel.Size = new Size(54, 20);
            udCompressionLevel.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 93);
            label3.Name = "label3";
            label3.Size = new Size(51, 13);
            label3.TabIndex = 5;
            label3.Text = "Comment";
            // 
            // edtComment
            // 
            edtComment.Location = new Point(120, 90);
            edtComment.Name = "edtComment";
            edtComment.Size = new Size(180, 20);
            edtComment.TabIndex = 6;
            // 
            // chkSecureDelete
            // 
            chkSecureDelete.AutoSize = true;
            chkSecureDelete.Location = new Point(15, 118);
            chkSecureDelete.Name = "chkSecureDelete";
            chkSecureDelete.Size = new Size(160, 17);
            chkSecureDelete.TabIndex = 7;
            chkSecureDelete.Text = "Wipe the original files";
            chkSecureDelete.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            button1.Location = new Point(144, 150);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 8;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(225, 150);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += button2_Click;
            // 
            // frmZipOptions
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(314, 185);
            Controls.Add(chkUsePassword);
            Controls.Add(label1);
            Controls.Add(edtPassword);
            Controls.Add(label2);
            Controls.Add(udCompressionLevel);
            Controls.Add(label3);
            Controls.Add(edtComment);
            Controls.Add(chkSecureDelete);
            Controls.Add(button1);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmZipOptions";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configure zip compression";
            Load += frmZipOptions_Load;
            ((System.ComponentModel.ISupportInitialize)udCompressionLevel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private CheckBox chkUsePassword;
        private Label label1;
        private TextBox edtPassword;
        private Label label2;
        private NumericUpDown udCompressionLevel;
        private Label label3;
        private TextBox edtComment;
        private CheckBox chkSecureDelete;
        private Button button1;
        private Button btnCancel;
    }
}
