/*
 * A dialog that fills its controls from a new Settings on Load and writes every control back only
 * when OK is pressed. Cancel, Esc and the close box leave the stored values as they were.
 */
using System;
using System.Windows.Forms;

namespace Plugin.SharpZip
{
    public partial class frmZipOptions : Form
    {
        public frmZipOptions()
        {
            InitializeComponent();
        }

        private void frmZipOptions_Load(object sender, EventArgs e)
        {
            LoadFromIni();
        }

        /// <summary>
        /// The compression level must lie between 0 and 9, the range of its up-down.
        /// </summary>
        private void LoadFromIni()
        {
            Settings settings = new Settings();
            chkUsePassword.Checked = settings.UsePassWord;
            edtPassword.Text = settings.PassWord;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum.
            udCompressionLevel.Value = settings.CompressionLevel;
            edtComment.Text = settings.Comment;
            chkSecureDelete.Checked = settings.CheckUseSecureDelete;
        }

        private void SaveToIni()
        {
            // Each value is assigned to a fresh Settings. The tests expect a Settings created
            // later to read these values back.
            Settings settings = new Settings();
            settings.UsePassWord = chkUsePassword.Checked;
            settings.PassWord = edtPassword.Text;
            settings.CompressionLevel = (int)udCompressionLevel.Value;
            settings.Comment = edtComment.Text;
            settings.CheckUseSecureDelete = chkSecureDelete.Checked;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SaveToIni();
            Close();
        }

        /// <summary>
        /// The Cancel button is also the form's CancelButton, so Esc closes the dialog without
        /// saving.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
