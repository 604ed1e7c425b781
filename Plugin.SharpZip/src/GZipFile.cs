/*
 * Once a recording finishes and is not discarded, this code gathers the recording and any
 * same-named .xml, .id.xml, .id.xml.sig and .sig files into one zip archive beside it. If the
 * archive verifies, it deletes those sources and returns the archive path through the ref
 * parameter. Options come from a Settings instance read at that moment. ZipHelper builds and tests
 * the archive, and DeleteFile removes each source either plainly or by wiping. Configure opens the
 * dialog that edits those settings.
 */
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Maintenance;

using SnooperPlugin.Interface;

namespace Plugin.SharpZip
{
    public class GZipFile : StandardPlugin
    {
        #region StandardPlugin_Overrides

        /// <summary>
        /// Called when a recording is done
        /// </summary>
        public override void RecordingDone(ref string finalFilename, bool discarded)
        {
            // The base handler runs first and still sees the original name, since finalFilename is
            // only changed further down.
            base.RecordingDone(ref finalFilename, discarded);

            if (discarded == false)
            {				
                 // any additional files which need to be removed
            List<string> Files2Remove = Directory.GetFiles(Path.GetDirectoryName(finalFilename), Path.GetFileName(finalFilename) + ".xml").ToList();
            // Directory.GetFiles with the exact name as its pattern returns that file if it exists
            // and an empty array if not, so absent sidecar files are simply not added.
            Files2Remove.AddRange(Directory.GetFiles(Path.GetDirectoryName(finalFilename), Path.GetFileName(finalFilename) + ".id.xml").ToList());
            Files2Remove.AddRange(Directory.GetFiles(Path.GetDirectoryName(finalFilename), Path.GetFileName(finalFilename) + ".id.xml.sig").ToList());
            Files2Remove.AddRange(Directory.GetFiles(Path.GetDirectoryName(finalFilename), Path.GetFileName(finalFilename) + ".sig").ToList());
            // The recording itself is added unconditionally; if it is missing, the File.Exists
            // check below skips zipping and logs a warning instead.
            Files2Remove.Add(finalFilename);               
                //check that OK;
                if (File.Exists(finalFilename))
                {
                    Settings settings = new Settings();

                    // Example: C:\rec\call.wav gives C:\rec\call.wav.zip, and finalFilename takes
                    // the same suffix only after a successful zip.
                    string newFilename = finalFilename + ".zip";
					if (settings.UsePassWord)
					{
						// Comment placeholders are expanded against the recording name, and 8192
						// is the chunk size used to copy each file in. Sources are deleted only
						// when Zip returns true, meaning the archive exists and passed its test.
						if (ZipHelper.Zip(Files2Remove, newFilename, 8192, settings.CompressionLevel, ExpandVariable.Expand(settings.Comment, finalFilename), settings.PassWord))
						{
							LogManager.Instance.LogMessage("INFO", string.Format("[Plugin.Zip] Recording zipped to {0}", Path.GetFileName(newFilename)));
							foreach (string s in Files2Remove)
							{
							
									this.DeleteFile(s, settings.CheckUseSecureDelete);
								
							}
							//set the return filename
							finalFilename = finalFilename + ".zip";
						}
					}
					else
					{
						// Same call as above, but with a null password, which ZipHelper treats as
						// no encryption.
						if (ZipHelper.Zip(Files2Remove, newFilename, 8192, settings.CompressionLevel, ExpandVariable.Expand(settings.Comment, finalFilename), null))
						{
							LogManager.Instance.LogMessage("INFO", string.Format("[Plugin.Zip] Recording zipped to {0}", Path.GetFileName(newFilename)));
							foreach (string s in Files2Remove)
							{
							
									this.DeleteFile(s, settings.CheckUseSecureDelete);
								
							}
							//set the return filename
							finalFilename = finalFilename + ".zip";
						}
					}
                }
                else
                {
                    LogManager.Instance.LogMessage("WARNING", string.Format("[Plugin.Zip] File {0} is removed or not accessible", Path.GetFileName(finalFilename)));
                }
            }
        }
        /// <summary>
        /// With secure delete on, WipeFile is called with 2 as its second argument, and a false
        /// result is only logged, so RecordingDone still renames the output; otherwise File.Delete
        /// is used and its exceptions are not caught here.
        /// </summary>
        private void DeleteFile(string filename, bool secureDelete)
        {
            if (secureDelete)
            {
                FileDelete fileDelete = new FileDelete();

                if (fileDelete.WipeFile(filename, 2) == false)
                {
                    LogManager.Instance.LogMessage("ERROR", string.Format("[Plugin.Zip] Unable to wipe file {0}", Path.GetFileName(filename)));
                }
            }
            else
            {
                File.Delete(filename);
            }
        }
        /// <summary>
        /// Called to return info about the plugin
        /// </summary>
        /// <returns></returns>
        public override ProgInfo Info()
        {
            // Version is read from the running assembly's metadata.
            return new ProgInfo()
            {
                Name = "Zip compression",
                Version = Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                Description = "Compress the recording to a Zip file with password option",
            };
        }

        /// <summary>
        /// Called when the user selects the plugin for configuration
        /// </summary>
        public override void Configure()
        {
            // The dialog is shown modally and disposed once it closes.
            frmZipOptions frm = new frmZipOptions();
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion StandardPlugin_Overrides

    }
}
