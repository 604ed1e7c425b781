/*
 * Checks the SMTP plugin's configuration form. The form must show the defaults and toggle password
 * masking with chkHide. Clicking OK must save every edited field into Settings while keeping the
 * password out of the ini text, and Cancel must leave the saved values unchanged.
 */
using System.IO;
using System.Windows.Forms;
using Plugin.Smtp;
using Xunit;
using static Security.Tests.Helpers;

namespace Security.Tests
{
    public class SmtpTests
    {
        [Fact]
        public void ConfigureShowsTheDefaultsSavesOnOkAndDiscardsOnCancel()
        {
            FreshIni();
            Smtp plugin = new Smtp();
            Configure<frmConfigure>(plugin.Configure, form =>
            {
                Assert.Equal("smtp.gmail.com", Field<TextBox>(form, "edtServer").Text);
                Assert.Equal(587, Field<NumericUpDown>(form, "udPort").Value);
                Assert.Equal(1, Field<NumericUpDown>(form, "udBlockTime").Value);
                Assert.True(Field<RadioButton>(form, "rbRetry").Checked);
                // With chkHide ticked by default, the password is masked with a bullet character,
                // and unticking it sets the mask to '\0'.
                Assert.Equal('●', Field<TextBox>(form, "edtPassword").PasswordChar);
                Field<CheckBox>(form, "chkHide").Checked = false;
                Assert.Equal('\0', Field<TextBox>(form, "edtPassword").PasswordChar);

                Field<TextBox>(form, "edtServer").Text = "127.0.0.1";
                Field<NumericUpDown>(form, "udPort").Value = 2525;
                Field<TextBox>(form, "edtToAddress").Text = "owner@example.com";
                Field<TextBox>(form, "edtPassword").Text = "pa55word";
                // Combo index 1 is expected to be saved as Security value 1.
                Field<ComboBox>(form, "cboSecurity").SelectedIndex = 1;
                Field<NumericUpDown>(form, "udAttachmentMaxSize").Value = 100;
                Field<CheckBox>(form, "chkBlockSending").Checked = true;
                // rbRetry is the default choice. Selecting rbBackout must be stored as
                // OnFailureEnum 2.
                Field<RadioButton>(form, "rbBackout").Checked = true;
                Click(form, "button1");
            });

            Settings settings = new Settings();
            Assert.Equal("127.0.0.1", settings.Server);
            Assert.Equal(2525, settings.Port);
            Assert.Equal("owner@example.com", settings.ToAddress);
            Assert.Equal("pa55word", settings.PassWord);
            Assert.Equal(1, settings.Security);
            Assert.Equal(100, settings.AttachmentMaxSize);
            Assert.True(settings.CheckBlockSending);
            Assert.Equal(2, settings.OnFailureEnum);
            // The typed password must not appear in plain text in the ini file.
            Assert.DoesNotContain("pa55word", File.ReadAllText(IniPath));

            Configure<frmConfigure>(plugin.Configure, form =>
            {
                Assert.Equal("127.0.0.1", Field<TextBox>(form, "edtServer").Text);
                Assert.Equal("pa55word", Field<TextBox>(form, "edtPassword").Text);
                // Reopening the form must restore the combo index and the radio choice from the
                // saved settings.
                Assert.Equal(1, Field<ComboBox>(form, "cboSecurity").SelectedIndex);
                Assert.True(Field<RadioButton>(form, "rbBackout").Checked);
                Field<TextBox>(form, "edtServer").Text = "discarded";
                Click(form, "btnCancel");
            });
            Assert.Equal("127.0.0.1", new Settings().Server);
        }
    }
}
