/*
 * Sends an alert mail when the host stops signalling activity for a set time. Enable builds a
 * WatchDog from SilenceDuration and subscribes to DogBarking. Each Triggered call from the host
 * refreshes the dog, so it fires only after a gap in triggers. The handler re-reads Settings on
 * every firing, applies the send block and the recording-mode filters, then sends. Disable
 * unsubscribes and disposes the dog.
 */
using Maintenance;
using SnooperPlugin.Interface;
using System;
using System.Reflection;

namespace Plugin.SilenceDetector
{
    public class SilenceDetector: StandardPlugin
    {
        RecordingMode recMode = RecordingMode.Timer;
        /// <summary>
        /// MinValue makes the first firing pass the block check; MinValue.AddMinutes(1) does not
        /// overflow.
        /// </summary>
        DateTime lastEmailSent = DateTime.MinValue;
        /// <summary>
        /// Stays null until Enable and after Disable, and Triggered and Disable check for that.
        /// </summary>
        private WatchDog dog = null;

        public override bool UnInstallable
        {
            get
            {
                return false;
            }
        }

        public override ProgInfo Info()
        {
            ProgInfo info = new ProgInfo();
            info.Description = "Sends an email when silence is detected";
            info.Name = "Silence detector";
            info.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return info;
        }

        public override void Enable(RecordingMode rmode, ChannelMode mode, int rate, string recordingPath)
        {
            DateTime expiry = new DateTime(2020, 3, 30);
            if (DateTime.Now > expiry) return;
            this.recMode = rmode;
            Settings ini = new Settings();
            this.dog = new WatchDog(ini.SilenceDuration);
            this.dog.DogBarking += new EventHandler(this.Dog_DogBarking);
        }

        private void Dog_DogBarking(object sender, EventArgs e)
        {
            LogManager.Instance.Info("[Plugin.SilenceDetector] triggered!");
            Settings ini = new Settings();

            //check time between emails
            if (ini.CheckBlockSending)
            {
                // Example: BlockTime 5 and a last send at 10:00. A firing at 10:03 is blocked. A
                // firing at 10:05 goes through, because the comparison is strict.
                if (DateTime.Now < this.lastEmailSent.AddMinutes(ini.BlockTime))
                {
                    LogManager.Instance.Info("[Plugin.SilenceDetector] time blocked!");
                    return;
                }
            }

            //check recmode
            if (recMode == RecordingMode.Timer) return;
            // Timer mode never sends. Each of the other three listed modes needs its own flag. Any
            // other mode value falls through to sending.
            if (recMode == RecordingMode.Dictation && (!ini.ModeDictation)) return;
            if (recMode == RecordingMode.SoundActivated && (!ini.ModeSoundActivated)) return;
            if (recMode == RecordingMode.Test && (!ini.ModeTest)) return;

            // The send time is stored only after SendFile returns.
            // A failed send is logged here, as the dog calls this on a timer thread.
            try
            {
                // Security index 0 ("SSL/TLS") becomes true here.
                SilenceDetectorHelper.SendFile(null,
                    ini.Server, ini.Port,
                    ini.Security == 0,
                    ini.ToAddress,
                    ini.FromAddress,
                    ini.BccAddress,
                    "",
                    ExpandVariable.Expand(ini.Subject),
                    ExpandVariable.Expand(ini.Body),
                    ini.UserId, ini.PassWord);
            }
            catch (Exception ex)
            {
                LogManager.Instance.LogMessage("ERROR", string.Format("[Plugin.SilenceDetector] mail not sent: {0}", ex.Message));
                return;
            }

            //set last sent email
            this.lastEmailSent = DateTime.Now;

            //logmessage
            LogManager.Instance.Info("[Plugin.SilenceDetector] mail sent!");
        }

        public override void Disable()
        {
            if (this.dog != null)
            {
                // Removing a new delegate for the same method and instance unhooks the earlier
                // one, because delegates compare by target and method.
                this.dog.DogBarking -= new EventHandler(this.Dog_DogBarking);
                this.dog.Dispose();
                // Clearing the field makes later Triggered calls, and a repeated Disable, do
                // nothing.
                this.dog = null;
            }
        }

        /// <summary>
        /// The level argument is ignored. Any trigger counts as activity and restarts the silence
        /// countdown.
        /// </summary>
        public override void Triggered(int level)
        {
            if (this.dog != null)
                this.dog.RefreshDog();
        }

        public override void Configure()
        {
            // Shown modally. Settings are written only when OK is pressed.
            frmConfigure configure = new frmConfigure();
            configure.ShowDialog();
            configure.Dispose();
        }
    }
}
