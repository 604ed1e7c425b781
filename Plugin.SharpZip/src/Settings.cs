/*
 * Exposes the zip options as properties over the ZIP section of an ini file through BaseSettings;
 * each get reads the file anew, so a fresh Settings instance sees the current stored values.
 */
using Maintenance;
using Maintenance.DataSecurity;

namespace Plugin.SharpZip
{
	internal class Settings : BaseSettings
	{
		public string PassWord
		{
			get
			{
				try
				{
					// An empty stored value returns empty without calling Unprotect, and any
					// exception is logged and also yields empty, so callers cannot tell a missing
					// password from a failed one.
					string retval = IniFile.ReadString("ZIP", "PASSWORD", "");
					if (retval != string.Empty)
					{
						return DataProtection.Unprotect(retval, "PROTECTION_KEY_PLACEHOLDER"); 
					}
					else
					{
						return string.Empty;
					}
				}
				catch
				{
					LogManager.Instance.LogMessage("WARNING", "[Plugin.Zip] Password error");
					return string.Empty;	
				}
			}
			set
			{
				// The key string here must match the getter's, or stored passwords cannot be
				// recovered.
				IniFile.Write("ZIP", "PASSWORD", DataProtection.Protect(value, "PROTECTION_KEY_PLACEHOLDER"));				
			}
		}

		public bool CheckUseSecureDelete
		{
			get
			{
				return IniFile.ReadBoolean("ZIP", "CheckUseSecureDelete", false);
			}
			set
			{
				IniFile.Write("ZIP", "CheckUseSecureDelete", value);
			}
		}
		

		public bool UsePassWord
		{
			get
			{
				return IniFile.ReadBoolean("ZIP", "USEPASSWORD", false);
			}
			set
			{
				IniFile.Write("ZIP", "USEPASSWORD", value);
			}
		}

		public int CompressionLevel
		{
			get
			{
				// Defaults to 6 when the key is absent; the value goes to SetLevel unchecked.
				return IniFile.ReadInteger("ZIP", "COMPLEVELE", 6);
			}
			set
			{
				IniFile.Write("ZIP", "COMPLEVELE", value);
			}
		}

		public string Comment
		{
			get
			{
				return IniFile.ReadString("ZIP", "COMMENT", "Recorded by Snooper @ %machinename% %date%");
			}
			set
			{
				IniFile.Write("ZIP", "COMMENT", value);
			}
		}
	}
}
