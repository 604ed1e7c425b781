using System.IO;
using System.Security.Cryptography;

namespace Maintenance
{
    public class FileDelete
    {
        /// <summary>
        /// Overwrites the file's bytes with random data the given number of times, then deletes
        /// it. Returns false instead of throwing when any step fails.
        /// </summary>
        public bool WipeFile(string filename, int passes)
        {
            try
            {
                using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Write))
                using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                {
                    byte[] data = new byte[stream.Length];
                    for (int pass = 0; pass < passes; pass++)
                    {
                        random.GetBytes(data);
                        stream.Position = 0;
                        stream.Write(data, 0, data.Length);
                        stream.Flush(true);
                    }
                }
                File.Delete(filename);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
