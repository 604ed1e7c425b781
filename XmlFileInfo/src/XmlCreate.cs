/*
 * Writes an XML sidecar describing a recording file: it reads the whole file, hashes it with
 * SHA-256 and SHA-1, gathers process, OS, machine and user details, fills a
 * SnooperFileRecordingInfo and serializes it to the output path. Each call mints a fresh file id
 * and returns it, while the previous id given to the constructor is stored in the record, so a
 * caller can link successive sidecars by passing one result into the next instance. A static GUID
 * is shared by every instance in the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Maintenance;

namespace XmlFileInfo
{
    internal class XmlCreate
    {
        private readonly bool isSigning;

        private readonly string previousId;

        /// <summary>
        /// Created on the first Write and reused afterwards, so all sidecars written by one process
        /// carry the same ProcessId.
        /// </summary>
        private static string processIdGuid;

        public XmlCreate(string previousId, bool signing)
        {
            this.previousId = previousId;
            isSigning = signing;
        }

        public string Write(string recFilename, string outfilename)
        {
            DateTime now = DateTime.Now;
            string sha1HashOfRecordingData;
            string sha256HashOfRecordingData;
            SnooperFileRecordingInfo snooperFileRecordingInfo;
            XmlSerializer XmlS;
            byte[] recordingData = File.ReadAllBytes(recFilename);

            using (var sha256 = new SHA256CryptoServiceProvider())
            {
                // Hex without dashes and lowercased, e.g. bytes 0xAB,0x0C become "AB-0C" then
                // "ab0c"; SHA-256 yields 64 characters and SHA-1 yields 40.
                sha256HashOfRecordingData = BitConverter.ToString(sha256.ComputeHash(recordingData)).Replace("-", "").ToLower();
            }

            using (var sha1 = new SHA1CryptoServiceProvider())
            {
                sha1HashOfRecordingData = BitConverter.ToString(sha1.ComputeHash(recordingData)).Replace("-", "").ToLower();
            }

            string osSerialNum = string.Empty;
            DateTime snooperStartupTime;
            using (Process CurrentProcess = Process.GetCurrentProcess())
            {
                snooperStartupTime = CurrentProcess.StartTime;
            }

            // Any failure of the WMI lookup is swallowed, leaving the serial number empty instead
            // of aborting the write.
            try
            {
                System.Management.ManagementObject osInfo = new System.Management.ManagementObject("Win32_OperatingSystem=@");
                osSerialNum = (string)osInfo["SerialNumber"];
            }
            catch
            {
            }

            if (processIdGuid is null)
            {
                processIdGuid = Guid.NewGuid().ToString();
            }

            snooperFileRecordingInfo = new SnooperFileRecordingInfo
            {
                ThisFileId = Guid.NewGuid().ToString(),
                ThisFilename = Path.GetFileName(outfilename),
                PreviousId = previousId,
                SnooperVersion = IniSettings.SnooperVersionStr,
                SnooperStartupTime = snooperStartupTime,
                ProcessId = processIdGuid,
                Filename = recFilename,
                FilenameShort = Path.GetFileName(recFilename),
                OSVersion = Environment.OSVersion.VersionString,
                OSSerialNumber = osSerialNum,
                ComputerName = Environment.MachineName,
                UserName = Environment.UserDomainName + @"\" + Environment.UserName,
                SigningTimeUtc = DateTime.UtcNow,
                SigningTimeLocal = DateTime.Now,
                Sha1HashOfRecordingData = sha1HashOfRecordingData,
                Sha256HashOfRecordingData = sha256HashOfRecordingData,
                FileTimestampLocal = new FileInfo(recFilename).CreationTime,
                FileTimestampUtc = new FileInfo(recFilename).CreationTimeUtc
            };
            // Without signing, both signing times become DateTime.MinValue, so a reader can tell
            // an unsigned record by that value.
            if (!isSigning)
            {
                snooperFileRecordingInfo.SigningTimeUtc = DateTime.MinValue;
                snooperFileRecordingInfo.SigningTimeLocal = DateTime.MinValue;
            }

            snooperFileRecordingInfo.FileSizeBytes = new FileInfo(recFilename).Length;
            XmlS = new XmlSerializer(typeof(SnooperFileRecordingInfo));

            // StreamWriter(path) creates or overwrites the output file and writes UTF-8 text.
            using (StreamWriter SW = new StreamWriter(outfilename))
            {
                XmlS.Serialize(SW, snooperFileRecordingInfo);
            }

            return snooperFileRecordingInfo.ThisFileId;
        }
    }
}
