/*
 * Tests the silence-detector plugin from outside, reaching its private fields and handlers by
 * reflection through the shared helpers. The tests cover several areas. The configuration form
 * must show defaults, save edits through OK into Settings and the ini file, and discard edits on
 * Cancel. Alerts must reach a local SMTP server as one mail, and block time, recording mode and
 * mode flags must hold alerts back. A failed send must leave the last-sent time unset. Enable and
 * Disable must work with and without a watchdog present.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Maintenance;
using netDumbster.smtp;
using Plugin.SilenceDetector;
using SnooperPlugin.Interface;
using Xunit;
using static Security.Tests.Helpers;

namespace Security.Tests
{
    public class SilenceDetectorTests
    {
        [Fact]
        public void ConfigureShowsTheDefaultsSavesOnOkAndDiscardsOnCancel()
        {
            FreshIni();
            SilenceDetector plugin = new SilenceDetector();
            Configure<frmConfigure>(plugin.Configure, form =>
            {
                Assert.Equal("smtp.gmail.com", Field<TextBox>(form, "edtServer").Text);
                Assert.Equal("Silence detected @ %machinename%", Field<TextBox>(form, "edtSubject").Text);
                Assert.Equal(60, Field<NumericUpDown>(form, "udSilenceDuration").Value);
                Assert.True(Field<CheckBox>(form, "chkBlockSending").Checked);
                Field<CheckBox>(form, "chkHide").Checked = false;
                // Unticking chkHide must unmask the password box, because a PasswordChar of '\0'
                // shows the characters as typed.
                Assert.Equal('\0', Field<TextBox>(form, "edtPassword").PasswordChar);

                Field<TextBox>(form, "edtServer").Text = "127.0.0.1";
                Field<TextBox>(form, "edtPassword").Text = "pa55word";
                Field<NumericUpDown>(form, "udSilenceDuration").Value = 5;
                Field<NumericUpDown>(form, "udBlockTime").Value = 10;
                Field<CheckBox>(form, "chkModeTest").Checked = false;
                Click(form, "button1");
            });

            // A new Settings instance reads back what the OK click saved, so the values must have
            // been persisted and not only held by the form.
            Settings settings = new Settings();
            Assert.Equal("127.0.0.1", settings.Server);
            Assert.Equal("pa55word", settings.PassWord);
            Assert.Equal(5, settings.SilenceDuration);
            Assert.Equal(10, settings.BlockTime);
            Assert.False(settings.ModeTest);
            // The typed password must not appear as plain text anywhere in the ini file.
            Assert.DoesNotContain("pa55word", File.ReadAllText(IniPath));

            // The second session checks that the form reloads the saved values, then confirms
            // Cancel throws away an edit.
            Configure<frmConfigure>(plugin.Configure, form =>
            {
                Assert.Equal("127.0.0.1", Field<TextBox>(form, "edtServer").Text);
                Assert.Equal("pa55word", Field<TextBox>(form, "edtPassword").Text);
                Assert.Equal(5, Field<NumericUpDown>(form, "udSilenceDuration").Value);
                Assert.False(Field<CheckBox>(form, "chkModeTest").Checked);
                Field<TextBox>(form, "edtServer").Text = "discarded";
                Click(form, "btnCancel");
            });
            Assert.Equal("127.0.0.1", new Settings().Server);
        }

        /// <summary>
        /// Points the settings at an SMTP server on this machine and returns a plugin in the mode.
        /// </summary>
        private static SilenceDetector Detector(int port, RecordingMode mode)
        {
            FreshIni();
            Settings settings = new Settings();
            settings.Server = "127.0.0.1";
            settings.Port = port;
            settings.Security = 1;
            settings.FromAddress = "detector@example.com";
            settings.ToAddress = "owner@example.com";
            SilenceDetector plugin = new SilenceDetector();
            // Sets the private recMode field directly, because the mail-suppression checks depend
            // on the recording mode.
            SetField(plugin, "recMode", mode);
            return plugin;
        }

        /// <summary>
        /// Binding to port 0 makes the OS pick an unused port, and stopping the listener leaves
        /// that port free for the test server. The failed-send test leaves nothing listening on it.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void Bark(SilenceDetector plugin)
        {
            // Invokes the private handler Dog_DogBarking with a null sender, so an alert runs at
            // once without waiting for real silence.
            Call(plugin, "Dog_DogBarking", null, EventArgs.Empty);
        }

        [Fact]
        public void AnAlertSendsOneMail()
        {
            int port = FreePort();
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(port))
            {
                SilenceDetector plugin = Detector(port, RecordingMode.SoundActivated);

                Bark(plugin);

                Assert.Equal(1, server.ReceivedEmailCount);
                SmtpMessage mail = server.ReceivedEmail[0];
                Assert.Equal("detector@example.com", mail.FromAddress.Address);
                Assert.Equal("owner@example.com", mail.ToAddresses[0].Address);
                // The default subject template "Silence detected @ %machinename%" must arrive with
                // the placeholder replaced by this machine's name.
                Assert.Equal("Silence detected @ " + Environment.MachineName, mail.Headers["Subject"]);
            }
        }

        [Fact]
        public void AlertsAreHeldByTheBlockTimeTimerModeAndAModeFlagThatIsOff()
        {
            int port = FreePort();
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(port))
            {
                SilenceDetector plugin = Detector(port, RecordingMode.SoundActivated);
                // This separate Settings instance changes flags after the plugin is built, so the
                // plugin is expected to pick up the changes on its next alert.
                Settings settings = new Settings();

                Bark(plugin);
                // The second bark falls inside the block time after the first mail, so the count
                // stays at 1.
                Bark(plugin);
                Assert.Equal(1, server.ReceivedEmailCount);

                settings.CheckBlockSending = false;
                Bark(plugin);
                Assert.Equal(2, server.ReceivedEmailCount);

                // In Timer mode an alert sends nothing even with blocking off.
                SetField(plugin, "recMode", RecordingMode.Timer);
                Bark(plugin);
                Assert.Equal(2, server.ReceivedEmailCount);

                SetField(plugin, "recMode", RecordingMode.Dictation);
                // In Dictation mode, mail depends on the ModeDictation flag: off keeps the count
                // at 2, and on raises it to 3.
                settings.ModeDictation = false;
                Bark(plugin);
                Assert.Equal(2, server.ReceivedEmailCount);
                settings.ModeDictation = true;
                Bark(plugin);
                Assert.Equal(3, server.ReceivedEmailCount);
            }
        }

        [Fact]
        public void AFailedSendIsLoggedAndNotCountedAsSent()
        {
            // Nothing listens on the free port, so the send fails.
            SilenceDetector plugin = Detector(FreePort(), RecordingMode.SoundActivated);

            Bark(plugin);

            // lastEmailSent must stay at DateTime.MinValue after the failure.
            Assert.Equal(DateTime.MinValue, Field<DateTime>(plugin, "lastEmailSent"));
        }

        [Fact]
        public void EnableStopsAtTheExpiryCheckAndTriggeredAndDisableStillWork()
        {
            FreshIni();
            SilenceDetector plugin = new SilenceDetector();

            // Enable on a fresh plugin is expected to leave no watchdog, and the following
            // Triggered and Disable calls must then finish without throwing.
            plugin.Enable(RecordingMode.SoundActivated, ChannelMode.Mono, 44100, Path.GetTempPath());
            plugin.Triggered(10);
            plugin.Disable();
            // Injects a WatchDog so that Disable has one to release. The final assert requires
            // Disable to clear the field to null, and Triggered afterwards must still not throw.
            SetField(plugin, "dog", new WatchDog(60));
            plugin.Disable();
            plugin.Triggered(10);

            Assert.Null(Field<WatchDog>(plugin, "dog"));
        }
    }
}
