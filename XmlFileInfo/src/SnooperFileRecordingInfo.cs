/*
 * Plain record of one recording file's identity, hashes, timestamps and host details, with public
 * fields and a default constructor so XmlSerializer can write it as XML.
 */
using System;

namespace XmlFileInfo
{
    public class SnooperFileRecordingInfo
    {
        public string ThisFileId;

        public string ThisFilename;

        public string PreviousId;

        public DateTime SnooperStartupTime;

        public string SnooperVersion;

        public string ProcessId;

        public string OSVersion;

        public string OSSerialNumber;

        public long FileSizeBytes;

        public DateTime FileTimestampLocal;

        public DateTime FileTimestampUtc;

        public DateTime SigningTimeLocal;

        public DateTime SigningTimeUtc;

        public string Sha1HashOfRecordingData;

        public string Sha256HashOfRecordingData;

        /// <summary>
        /// Starting these four at empty rather than null keeps XmlSerializer writing their elements
        /// even when a caller never sets them.
        /// </summary>
        public string ComputerName = string.Empty;

        public string UserName = string.Empty;

        public string FilenameShort = string.Empty;

        public string Filename = string.Empty;
    }
}
