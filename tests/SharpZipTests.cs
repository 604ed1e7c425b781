/*
 * Tests for the zip plugin. Each test writes a small recording and its .id.xml side file into a
 * fresh temp folder, runs RecordingDone or Configure, and then inspects the archive, the files
 * left behind, the log and the stored settings. FreshIni starts each test from default settings,
 * since the plugin's Settings and the tests share settings.ini.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Plugin.SharpZip;
using Xunit;
using static Security.Tests.Helpers;

namespace Security.Tests
{
    public class SharpZipTests
    {
        /// <summary>
        /// Fixed contents, compared byte for byte with what comes out of the archive.
        /// </summary>
        private static readonly byte[] Sound = { 1, 2, 3, 4, 5, 6, 7, 8 };

        private static readonly byte[] Record = { 60, 120, 62 };

        /// <summary>
        /// Writes a recording with its .id.xml beside it and returns the recording's name.
        /// </summary>
        private static string Recording()
        {
            string recording = Path.Combine(TempFolder(), "rec.wav");
            File.WriteAllBytes(recording, Sound);
            File.WriteAllBytes(recording + ".id.xml", Record);
            return recording;
        }

        private static byte[] Entry(ZipFile zip, string name)
        {
            // GetInputStream throws when an entry is encrypted and no matching password is set;
            // the password test relies on this.
            using (Stream stream = zip.GetInputStream(zip.GetEntry(name)))
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        [Fact]
        public void RecordingDoneZipsTheRecordingWithItsSideFiles()
        {
            // Deleting the ini gives default settings: no password, no wipe, and the default
            // comment.
            FreshIni();
            string recording = Recording();
            string name = recording;

            new GZipFile().RecordingDone(ref name, false);

            // RecordingDone replaces the name through ref with the archive's name, the recording's
            // full name plus ".zip".
            Assert.Equal(recording + ".zip", name);
            Assert.False(File.Exists(recording));
            Assert.False(File.Exists(recording + ".id.xml"));
            using (ZipFile zip = new ZipFile(name))
            {
                Assert.True(zip.TestArchive(true));
                // Exactly two entries, named by file name alone with no folder part.
                Assert.Equal(2, zip.Count);
                Assert.Equal(Sound, Entry(zip, "rec.wav"));
                Assert.Equal(Record, Entry(zip, "rec.wav.id.xml"));
                // The default comment has its machine-name variable expanded; the space after the
                // name comes before the date.
                Assert.Contains("@ " + Environment.MachineName + " ", zip.ZipFileComment);
            }
        }

        [Fact]
        public void APasswordLocksTheEntriesAndSecureDeleteWipesTheOriginals()
        {
            FreshIni();
            // These setters store values in the shared ini, where the GZipFile created below reads
            // them.
            Settings settings = new Settings();
            settings.UsePassWord = true;
            settings.PassWord = "pa55word";
            settings.CheckUseSecureDelete = true;
            string recording = Recording();
            string name = recording;

            new GZipFile().RecordingDone(ref name, false);

            Assert.False(File.Exists(recording));
            Assert.False(File.Exists(recording + ".id.xml"));
            using (ZipFile zip = new ZipFile(name))
            {
                // With no password set, reading the encrypted entry fails.
                Assert.ThrowsAny<Exception>(() => Entry(zip, "rec.wav"));
                zip.Password = "pa55word";
                Assert.Equal(Sound, Entry(zip, "rec.wav"));
            }
        }

        [Fact]
        public void RecordingDoneLeavesTheNameWhenDiscardedOrMissing()
        {
            FreshIni();
            string recording = Recording();
            string name = recording;

            // A discarded recording keeps its name and files, and no archive is made.
            new GZipFile().RecordingDone(ref name, true);
            Assert.Equal(recording, name);
            Assert.True(File.Exists(recording));
            Assert.True(File.Exists(recording + ".id.xml"));
            Assert.False(File.Exists(recording + ".zip"));

            string missing = Path.Combine(Path.GetDirectoryName(recording), "missing.wav");
            name = missing;
            // A missing recording leaves the name unchanged and logs a line. log.txt is appended
            // to and never cleared, so the test only checks that it contains the line.
            new GZipFile().RecordingDone(ref name, false);
            Assert.Equal(missing, name);
            Assert.Contains("File missing.wav is removed or not accessible", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt")));
        }

        [Fact]
        public void ConfigureShowsTheDefaultsSavesOnOkAndDiscardsOnCancel()
        {
            FreshIni();
            GZipFile plugin = new GZipFile();
            Configure<frmZipOptions>(plugin.Configure, form =>
            {
                Assert.False(Field<CheckBox>(form, "chkUsePassword").Checked);
                // With no ini, the dialog shows compression level 6 and the comment with its
                // variables unexpanded.
                Assert.Equal(6, Field<NumericUpDown>(form, "udCompressionLevel").Value);
                Assert.Equal("Recorded by Snooper @ %machinename% %date%", Field<TextBox>(form, "edtComment").Text);

                Field<CheckBox>(form, "chkUsePassword").Checked = true;
                Field<TextBox>(form, "edtPassword").Text = "pa55word";
                Field<NumericUpDown>(form, "udCompressionLevel").Value = 9;
                Field<TextBox>(form, "edtComment").Text = "comment";
                Field<CheckBox>(form, "chkSecureDelete").Checked = true;
                Click(form, "button1");
            });

            Settings settings = new Settings();
            Assert.True(settings.UsePassWord);
            Assert.Equal("pa55word", settings.PassWord);
            Assert.Equal(9, settings.CompressionLevel);
            Assert.Equal("comment", settings.Comment);
            Assert.True(settings.CheckUseSecureDelete);
            // The saved password is checked back through Settings, but its plain text must not
            // appear in settings.ini.
            Assert.DoesNotContain("pa55word", File.ReadAllText(IniPath));

            Configure<frmZipOptions>(plugin.Configure, form =>
            {
                Assert.True(Field<CheckBox>(form, "chkUsePassword").Checked);
                Assert.Equal("pa55word", Field<TextBox>(form, "edtPassword").Text);
                Assert.Equal(9, Field<NumericUpDown>(form, "udCompressionLevel").Value);
                Assert.Equal("comment", Field<TextBox>(form, "edtComment").Text);
                Assert.True(Field<CheckBox>(form, "chkSecureDelete").Checked);
                // This edit is made and then cancelled, so the comment stored by the OK run must
                // survive.
                Field<TextBox>(form, "edtComment").Text = "discarded";
                Click(form, "btnCancel");
            });
            Assert.Equal("comment", new Settings().Comment);
        }
    }
}
