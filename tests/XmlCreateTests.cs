/*
 * Writes a five-byte recording and has XmlCreate describe it in an XML file, then reads that file
 * back with XmlSerializer. It checks the returned id, the previous-id chain, the file name, the
 * SHA-1 and SHA-256 hashes, the size and the signing times.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using XmlFileInfo;
using Xunit;

namespace Security.Tests
{
    public class XmlCreateTests
    {
        private static SnooperFileRecordingInfo ReadRecord(string path)
        {
            using (StreamReader reader = new StreamReader(path))
            {
                return (SnooperFileRecordingInfo)new XmlSerializer(typeof(SnooperFileRecordingInfo)).Deserialize(reader);
            }
        }

        private static string Hex(byte[] hash)
        {
            // BitConverter gives "0A-FF" for bytes {0x0A, 0xFF}, and this returns "0aff".
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        [Fact]
        public void WriteRecordsTheRecordingAndReturnsItsId()
        {
            string recording = Path.Combine(Helpers.TempFolder(), "rec.wav");
            byte[] data = { 10, 20, 30, 40, 50 };
            File.WriteAllBytes(recording, data);

            string id = new XmlCreate("previous-id", false).Write(recording, recording + ".id.xml");
            SnooperFileRecordingInfo record = ReadRecord(recording + ".id.xml");

            Assert.Equal(id, record.ThisFileId);
            Assert.Equal("previous-id", record.PreviousId);
            // ThisFilename holds the XML file's own name, not the recording's.
            Assert.Equal("rec.wav.id.xml", record.ThisFilename);
            Assert.Equal(Hex(SHA1.Create().ComputeHash(data)), record.Sha1HashOfRecordingData);
            Assert.Equal(Hex(SHA256.Create().ComputeHash(data)), record.Sha256HashOfRecordingData);
            Assert.Equal(5, record.FileSizeBytes);
            // With false as the second argument, both signing times stay at DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, record.SigningTimeUtc);
            Assert.Equal(DateTime.MinValue, record.SigningTimeLocal);

            // Passing the first id chains the second record to it, and true as the second argument
            // must fill in both signing times.
            string nextId = new XmlCreate(id, true).Write(recording, recording + ".next.xml");
            SnooperFileRecordingInfo next = ReadRecord(recording + ".next.xml");
            Assert.NotEqual(id, nextId);
            Assert.Equal(id, next.PreviousId);
            Assert.NotEqual(DateTime.MinValue, next.SigningTimeUtc);
            Assert.NotEqual(DateTime.MinValue, next.SigningTimeLocal);
        }
    }
}
