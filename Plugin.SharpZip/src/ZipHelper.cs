/*
 * Writes a list of files as flat entries into one zip archive with SharpZipLib, then reopens it
 * for a test. Zip returns true only when the file exists and VerifyZip passes, which RecordingDone
 * relies on before deleting the sources.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
namespace Plugin.SharpZip
{
    static class ZipHelper
    {
        #region Public_Methods

        public static bool Zip(List<string> SrcFiles, string DstFile, int BufferSize, int level, string comment, string password)
        {

            //if destination exists, overwrite it if not we get a exception not able to write permission denied
            //when we open the filestream
            if (File.Exists(DstFile))
            {
                File.Delete(DstFile);
            }

            using (FileStream ZipFileToCreate = new FileStream(DstFile, FileMode.Create, FileAccess.Write))
            {
                using (ZipOutputStream ZipStream = new ZipOutputStream(ZipFileToCreate))
                {
					foreach (string s in SrcFiles)
					{
						// Each source is opened before its entry is written, so a missing or
						// locked source throws out of Zip.
						using (FileStream fileToBeZippedStream = new FileStream(s, FileMode.Open, FileAccess.Read))
						{
							// A null or empty password leaves the stream's password untouched, so
							// with none given the entries are not encrypted.
							if (!string.IsNullOrEmpty(password))
							{
								ZipStream.Password = password;
							}
							ZipStream.SetLevel(level);
							ZipStream.SetComment(comment);
							byte[] buffer = new byte[BufferSize];
							// Only the file name is kept, so entries carry no directory path.
							ZipEntry anEntry = new ZipEntry(Path.GetFileName(s));
							ZipStream.PutNextEntry(anEntry);
							int sourceBytes;

							// Example: a 20,000-byte file with an 8192 buffer is written as 8192,
							// 8192, 3616 and then a final zero-length write that ends the loop.
							do
							{
								sourceBytes = fileToBeZippedStream.Read(buffer, 0, buffer.Length);
								ZipStream.Write(buffer, 0, sourceBytes);
							} while (sourceBytes > 0);
						}

					}
                }

            }

            // This runs after the using blocks have closed the streams, so the archive is complete
            // before it is reopened.
            return File.Exists(DstFile) && VerifyZip(DstFile); 
        }
        public static bool VerifyZip(string filename)
        {
            using (var s = new ZipFile(filename))
                return s.TestArchive(false);
        }

        #endregion Public_Methods
    }
}
