/*
 * Each property maps one key in the "SILENCEDETECTOR" section of the settings file supplied by
 * BaseSettings. Getters read the file again on every access, with no caching. Setters write
 * straight through. The plugin reads these values when it starts and each time the watchdog fires,
 * and the configure dialog loads and saves them all together. Only the password is transformed on
 * the way in and out.
 */
using Maintenance;
using Maintenance.DataSecurity;

namespace Plugin.SilenceDetector
{
    class Settings: BaseSettings
    {
        /// <summary>
        /// Seconds of silence the watchdog waits for, passed to the WatchDog constructor in Enable.
        /// A running watchdog keeps the value it was built with, so a change applies only after the
        /// next Enable. Default is 60; the dialog allows 1 to 100000.
        /// </summary>
        public int SilenceDuration
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "SilenceDuration", value);
            }
            get
            {
                return IniFile.ReadInteger("SILENCEDETECTOR", "SilenceDuration", 60);
            }
        }

        /// <summary>
        /// Stores the dialog's security combo index, where 0 is "SSL/TLS" and 1 is "None".
        /// SilenceDetector turns it into a bool with Security == 0. A stored value above 1 makes
        /// setting SelectedIndex throw when the dialog loads.
        /// </summary>
        public int Security
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "SECURITY", value);
            }
            get
            {
                return IniFile.ReadInteger("SILENCEDETECTOR", "SECURITY", 0);
            }
        }

        public string UserId
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "USER", value);
            }
            get
            {
                return IniFile.ReadString("SILENCEDETECTOR", "USER", "");
            }
        }

        /// <summary>
        /// The setter runs DataProtection.Protect on the value before writing it, so the file never
        /// holds the plain text. Unprotect must use the same key string.
        /// </summary>
        public string PassWord
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "PASSWORD", DataProtection.Protect(value, "<PROTECTION_KEY>"));
            }
            get
            {
                try
                {
                    string value = IniFile.ReadString("SILENCEDETECTOR", "PASSWORD", "");
                    // An empty stored value is returned as empty without calling Unprotect, so an
                    // unset password reads as "".
                    if (value != string.Empty)
                    {
                        return DataProtection.Unprotect(value, "<PROTECTION_KEY>");
                    }
                    return string.Empty;
                }
                catch
                {
                    LogManager.Instance.LogMessage("WARNING", "[Plugin.Smtp] Password error");
                    // Any failure while reading or unprotecting is logged and treated as no
                    // password, so a bad stored value never throws to the dialog or the mail
                    // sender.
                    return string.Empty;
                }
            }
        }

        public string Server
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "SERVER", value);
            }
            get
            {
                return IniFile.ReadString("SILENCEDETECTOR", "SERVER", "smtp.gmail.com");
            }
        }

        public int Port
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "PORT", value);
            }
            get
            {
                // The dialog's port control accepts 0 to 65535; a stored value outside that range
                // throws when LoadFromIni assigns it.
                return IniFile.ReadInteger("SILENCEDETECTOR", "PORT", 587);
            }
        }

        public string FromAddress
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "FROMADDRESS", value);
            }
            get
            {
                return IniFile.ReadString("SILENCEDETECTOR", "FROMADDRESS", "");
            }
        }

        public string ToAddress
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "TOADDRESS", value);
            }
            get
            {
                return IniFile.ReadString("SILENCEDETECTOR", "TOADDRESS", "");
            }
        }

        public string BccAddress
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "BCCADDRESS", value);
            }
            get
            {
                return IniFile.ReadString("SILENCEDETECTOR", "BCCADDRESS", "");
            }
        }

        public string Subject
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "SUBJECT", value);
            }
            get
            {
                // The subject and body go through ExpandVariable.Expand before each send, so
                // placeholders such as %machinename% are replaced at send time, not when saved.
                return IniFile.ReadString("SILENCEDETECTOR", "SUBJECT", "Silence detected @ %machinename%");
            }
        }

        public string Body
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "BODY", value);
            }
            get
            {
                return IniFile.ReadString("SILENCEDETECTOR", "BODY", "Silence detector triggered!");
            }
        }

        /// <summary>
        /// The three mode flags default to true. Dog_DogBarking checks the flag that matches the
        /// current recording mode and drops the mail when it is false.
        /// </summary>
        public bool ModeSoundActivated
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "ModeSoundActivated", value);
            }
            get
            {
                return IniFile.ReadBoolean("SILENCEDETECTOR", "ModeSoundActivated", true );
            }
        }

        public bool ModeDictation
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "ModeDictation", value);
            }
            get
            {
                return IniFile.ReadBoolean("SILENCEDETECTOR", "ModeDictation", true);
            }
        }

        public bool ModeTest
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "ModeTest", value);
            }
            get
            {
                return IniFile.ReadBoolean("SILENCEDETECTOR", "ModeTest", true);
            }
        }

        /// <summary>
        /// Minutes to suppress further mails after a successful send, applied only while
        /// CheckBlockSending is true. Default is 1; the dialog allows 1 to 10000.
        /// </summary>
        public int BlockTime
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "BlockTime", value);
            }
            get
            {
                return IniFile.ReadInteger("SILENCEDETECTOR", "BlockTime", 1);
            }
        }

        public bool CheckBlockSending
        {
            set
            {
                IniFile.Write("SILENCEDETECTOR", "CheckBlockSending", value);
            }
            get
            {
                return IniFile.ReadBoolean("SILENCEDETECTOR", "CheckBlockSending", true );
            }
        }
    }
}
