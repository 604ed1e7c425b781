/*
 * Maps the SMTP plugin's email settings to keys in the SMTP section of an ini file through
 * IniFile. Nothing is cached: each getter reads the file and each setter writes it at once, so a
 * new Settings object sees earlier writes without reloading. Each getter passes a fallback value
 * for a missing key, and several fallbacks match the configure form's designer defaults. Only the
 * password is changed on the way in and out: it is protected when written and unprotected when
 * read.
 */
using Maintenance;
using Maintenance.DataSecurity;

namespace Plugin.Smtp
{
    /// <summary>
    /// The email settings in the SMTP section of the ini file, read and written on each access.
    /// </summary>
    class Settings : BaseSettings
    {
        public string Server
        {
            set
            {
                IniFile.Write("SMTP", "SERVER", value);
            }
            get
            {
                // The fallback is the same text the designer puts in edtServer, so a missing key
                // and a fresh form show the same server.
                return IniFile.ReadString("SMTP", "SERVER", "smtp.gmail.com");
            }
        }

        public int Port
        {
            set
            {
                IniFile.Write("SMTP", "PORT", value);
            }
            get
            {
                // 587 is also udPort's designer value, and udPort accepts 0 to 65535.
                return IniFile.ReadInteger("SMTP", "PORT", 587);
            }
        }

        public string FromAddress
        {
            set
            {
                IniFile.Write("SMTP", "FROMADDRESS", value);
            }
            get
            {
                return IniFile.ReadString("SMTP", "FROMADDRESS", "");
            }
        }

        public string ToAddress
        {
            set
            {
                IniFile.Write("SMTP", "TOADDRESS", value);
            }
            get
            {
                return IniFile.ReadString("SMTP", "TOADDRESS", "");
            }
        }

        public string BccAddress
        {
            set
            {
                IniFile.Write("SMTP", "BCCADDRESS", value);
            }
            get
            {
                return IniFile.ReadString("SMTP", "BCCADDRESS", "");
            }
        }

        public string Subject
        {
            set
            {
                IniFile.Write("SMTP", "SUBJECT", value);
            }
            get
            {
                return IniFile.ReadString("SMTP", "SUBJECT", "");
            }
        }

        public string Body
        {
            set
            {
                IniFile.Write("SMTP", "BODY", value);
            }
            get
            {
                return IniFile.ReadString("SMTP", "BODY", "");
            }
        }

        public string UserId
        {
            set
            {
                IniFile.Write("SMTP", "USER", value);
            }
            get
            {
                return IniFile.ReadString("SMTP", "USER", "");
            }
        }

        public string PassWord
        {
            set
            {
                // The file holds the protected form of the password, not the plain text. The
                // getter unprotects it with the same key string, so the two calls must keep the
                // same key.
                IniFile.Write("SMTP", "PASSWORD", DataProtection.Protect(value, "<PROTECTION_KEY>"));
            }
            get
            {
                try
                {
                    string value = IniFile.ReadString("SMTP", "PASSWORD", "");
                    // A missing or empty key skips Unprotect and returns an empty password
                    // directly.
                    if (value != string.Empty)
                    {
                        return DataProtection.Unprotect(value, "<PROTECTION_KEY>");
                    }
                    return string.Empty;
                }
                catch
                {
                    // Any exception from reading or unprotecting, such as a stored value that does
                    // not unprotect, is logged as a warning and becomes an empty password. A
                    // caller then gets the same result as when no password is stored.
                    LogManager.Instance.LogMessage("WARNING", "[Plugin.Smtp] Password error");
                    return string.Empty;
                }
            }
        }

        public int Security
        {
            set
            {
                IniFile.Write("SMTP", "SECURITY", value);
            }
            get
            {
                // Index 0 is the first cboSecurity item, SSL/TLS, and 1 is None. The combo box has
                // only these two entries, so the fallback selects SSL/TLS.
                return IniFile.ReadInteger("SMTP", "SECURITY", 0);
            }
        }

        public bool CheckDontSendLargeAttachment
        {
            set
            {
                IniFile.Write("SMTP", "CheckDontSendLargeAttachment", value);
            }
            get
            {
                return IniFile.ReadBoolean("SMTP", "CheckDontSendLargeAttachment", false);
            }
        }

        public int AttachmentMaxSize
        {
            set
            {
                IniFile.Write("SMTP", "AttachmentMaxSize", value);
            }
            get
            {
                // udAttachmentMaxSize, labelled MB, runs from 0 to 5000, so the fallback 0 is its
                // lowest value.
                return IniFile.ReadInteger("SMTP", "AttachmentMaxSize", 0);
            }
        }

        public bool CheckSendNotifyMail
        {
            set
            {
                IniFile.Write("SMTP", "CheckSendNotifyMail", value);
            }
            get
            {
                return IniFile.ReadBoolean("SMTP", "CheckSendNotifyMail", false);
            }
        }

        public bool CheckBlockSending
        {
            set
            {
                IniFile.Write("SMTP", "CheckBlockSending", value);
            }
            get
            {
                return IniFile.ReadBoolean("SMTP", "CheckBlockSending", false);
            }
        }

        public bool CheckNeverBlockAttachment
        {
            set
            {
                IniFile.Write("SMTP", "CheckNeverBlockAttachment", value);
            }
            get
            {
                return IniFile.ReadBoolean("SMTP", "CheckNeverBlockAttachment", false);
            }
        }

        public int BlockTime
        {
            set
            {
                IniFile.Write("SMTP", "BlockTime", value);
            }
            get
            {
                // The fallback 1 is udBlockTime's minimum, and that control runs from 1 to 1000
                // minutes. A fallback of 0 would be outside the control's range.
                return IniFile.ReadInteger("SMTP", "BlockTime", 1);
            }
        }

        public string SendNotifySubject
        {
            set
            {
                IniFile.Write("SMTP", "SendNotifySubject", value);
            }
            get
            {
                return IniFile.ReadString("SMTP", "SendNotifySubject", "");
            }
        }

        public int OnFailureEnum
        {
            set
            {
                IniFile.Write("SMTP", "OnFailureEnum", value);
            }
            get
            {
                return IniFile.ReadInteger("SMTP", "OnFailureEnum", 0);
            }
        }

        /// <summary>
        /// There is no setter, so this class only reads the path. The form shows it in
        /// edtBackoutPath, which is read-only.
        /// </summary>
        public string BackoutPath
        {
            get
            {
                return IniFile.ReadString("SMTP", "BackoutPath", "");
            }
        }
    }
}
