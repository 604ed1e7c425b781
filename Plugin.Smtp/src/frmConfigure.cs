/*
 * A modal settings dialog for the mail plugin. On load it copies each value from a new Settings
 * object into the controls. OK copies the controls back into another Settings object and closes.
 * Cancel closes without saving. The failure policy is stored as a number (0, 1 or 2) and is shown
 * through three radio buttons.
 */
namespace Plugin.Smtp
{
    using System;
    using System.Windows.Forms;

    public partial class frmConfigure : Form
    {
        private TextBox edtBackoutPath;
        private Label label14;
        private RadioButton rbBackout;
        private RadioButton rbRemoveFromQueue;
        private RadioButton rbRetry;

        public frmConfigure()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SaveToIni();
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Toggling the checkbox shows or masks the password as it is being edited.
        /// </summary>
        private void chkHide_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHide.Checked)
            {
                edtPassword.PasswordChar = '●';
            }
            else
            {
                // A PasswordChar of '\0' turns masking off, so the text shows in plain form.
                edtPassword.PasswordChar = '\0';
            }
        }

        private void frmConfigure_Load(object sender, EventArgs e)
        {
            // This replaces the designer's '*' so the mask matches what chkHide_CheckedChanged
            // sets. chkHide starts checked, so the two agree.
            edtPassword.PasswordChar = '●';
            LoadFromIni();
        }

        private void LoadFromIni()
        {
            Settings settings = new Settings();

            edtServer.Text = settings.Server;
            udPort.Value = settings.Port;
            edtFromAddress.Text = settings.FromAddress;
            edtToAddress.Text = settings.ToAddress;
            edtBcc.Text = settings.BccAddress;
            edtSubject.Text = settings.Subject;
            edtBody.Text = settings.Body;
            edtUserId.Text = settings.UserId;
            edtPassword.Text = settings.PassWord;
            // The two items are "SSL/TLS" at index 0 and "None" at index 1. An index of 2 or more
            // throws, and -1 leaves nothing selected.
            cboSecurity.SelectedIndex = settings.Security;
            chkDontSendAttachment.Checked = settings.CheckDontSendLargeAttachment;
            udAttachmentMaxSize.Value = settings.AttachmentMaxSize;
            udBlockTime.Value = settings.BlockTime;
            chkSendNotify.Checked = settings.CheckSendNotifyMail;
            chkBlockSending.Checked = settings.CheckBlockSending;
            chkNeverBlockAttachment.Checked = settings.CheckNeverBlockAttachment;
            edtNotifySubject.Text = settings.SendNotifySubject;

            // A value other than 0, 1 or 2 leaves the designer default, Retry, checked.
            if (settings.OnFailureEnum == 0)
            {
                rbRetry.Checked = true;
            }
            if (settings.OnFailureEnum == 1)
            {
                rbRemoveFromQueue.Checked = true;
            }
            if (settings.OnFailureEnum == 2)
            {
                rbBackout.Checked = true;
            }

            // The box is read-only, so this path is only shown and is not written back in
            // SaveToIni.
            edtBackoutPath.Text = settings.BackoutPath;
        }

        private void SaveToIni()
        {
            Settings settings = new Settings();

            settings.Server = edtServer.Text;
            settings.Port = (int)udPort.Value;
            settings.FromAddress = edtFromAddress.Text;
            settings.ToAddress = edtToAddress.Text;
            settings.BccAddress = edtBcc.Text;
            settings.Subject = edtSubject.Text;
            settings.Body = edtBody.Text;
            settings.UserId = edtUserId.Text;
            settings.PassWord = edtPassword.Text;
            settings.Security = cboSecurity.SelectedIndex;
            settings.CheckDontSendLargeAttachment = chkDontSendAttachment.Checked;
            settings.AttachmentMaxSize = (int)udAttachmentMaxSize.Value;
            settings.CheckSendNotifyMail = chkSendNotify.Checked;
            settings.CheckBlockSending = chkBlockSending.Checked;
            settings.CheckNeverBlockAttachment = chkNeverBlockAttachment.Checked;
            settings.BlockTime = (int)udBlockTime.Value;
            settings.SendNotifySubject = edtNotifySubject.Text;

            // The buttons share groupBox4, so at most one is checked. For example, if Backout is
            // checked, only the last branch runs and stores 2.
            if (rbRetry.Checked)
            {
                settings.OnFailureEnum = 0;
            }
            if (rbRemoveFromQueue.Checked)
            {
                settings.OnFailureEnum = 1;
            }
            if (rbBackout.Checked)
            {
                settings.OnFailureEnum = 2;
            }
        }
    }
}
