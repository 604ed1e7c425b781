/*
 * A modal editor for every Settings property, spread over three tabs. Load copies the stored
 * values into the controls, OK writes all of them back and closes, and Cancel closes without
 * writing. Each load or save makes a fresh Settings, so the file is read and written directly.
 */
using System;
using System.Windows.Forms;

namespace Plugin.SilenceDetector
{
    public partial class frmConfigure : Form
    {
        public frmConfigure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// '\0' shows the password as plain text. '●' masks it.
        /// </summary>
        private void chkHide_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHide.Checked)
                edtPassword.PasswordChar = '●';
            else
                edtPassword.PasswordChar = '\0';
        }

        private void frmConfigure_Load(object sender, EventArgs e)
        {
            // Overrides the designer's '*' so the mask matches the checked-by-default hide box.
            edtPassword.PasswordChar = '●';
            LoadFromIni();
        }

        /// <summary>
        /// Assigning a value outside a NumericUpDown's Minimum and Maximum, or an index past the
        /// combo's two items, throws, so stored values must stay within the control ranges.
        /// </summary>
        private void LoadFromIni()
        {
            Settings ini = new Settings();
            edtServer.Text = ini.Server;
            udPort.Value = ini.Port;
            edtFromAddress.Text = ini.FromAddress;
            edtToAddress.Text = ini.ToAddress;
            edtBcc.Text = ini.BccAddress;
            edtSubject.Text = ini.Subject;
            edtBody.Text = ini.Body;
            edtUserId.Text = ini.UserId;
            edtPassword.Text = ini.PassWord;
            cboSecurity.SelectedIndex = ini.Security;
            udSilenceDuration.Value = ini.SilenceDuration;

            chkModeDictation.Checked = ini.ModeDictation;
            chkModeSoundActivated.Checked = ini.ModeSoundActivated;
            chkModeTest.Checked = ini.ModeTest;
            chkBlockSending.Checked = ini.CheckBlockSending;
            udBlockTime.Value = ini.BlockTime;
        }

        /// <summary>
        /// Every key is written, changed or not. The decimal values from the spin boxes are cast to
        /// int, and the password is encrypted by the PassWord setter.
        /// </summary>
        private void SaveToIni()
        {
            Settings ini = new Settings();
            ini.Server = edtServer.Text;
            ini.Port = (int)udPort.Value;
            ini.FromAddress = edtFromAddress.Text;
            ini.ToAddress = edtToAddress.Text;
            ini.BccAddress = edtBcc.Text;
            ini.Subject = edtSubject.Text;
            ini.Body = edtBody.Text;
            ini.UserId = edtUserId.Text;
            ini.PassWord = edtPassword.Text;
            ini.Security = cboSecurity.SelectedIndex;
            ini.SilenceDuration = (int)udSilenceDuration.Value;

            ini.ModeDictation = chkModeDictation.Checked;
            ini.ModeSoundActivated = chkModeSoundActivated.Checked;
            ini.ModeTest = chkModeTest.Checked;
            ini.CheckBlockSending = chkBlockSending.Checked;
            ini.BlockTime = (int)udBlockTime.Value;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SaveToIni();
            Close();
        }

        /// <summary>
        /// Pressing Escape also closes the form through CancelButton without calling SaveToIni.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
