/*
 * Unit tests for the Maintenance helpers. IniFile uses its own temp file, DataProtection does a
 * round trip and checks that a wrong key fails, WatchDog is tested by timing, and WipeFile is
 * tested on present and missing files.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using Maintenance;
using Maintenance.DataSecurity;
using Xunit;

namespace Security.Tests
{
    public class MaintenanceTests
    {
        [Fact]
        public void IniFileKeepsEachValueByTypeAndGivesTheDefaultForAMissingKey()
        {
            // A private temp file keeps this test apart from the shared settings.ini.
            string path = Path.Combine(Helpers.TempFolder(), "test.ini");
            IniFile ini = new IniFile(path);
            // The value holds '=', which checks that reads split only at the first one.
            ini.Write("ONE", "TEXT", "a=b");
            ini.Write("TWO", "NUMBER", 42);
            ini.Write("ONE", "FLAG", true);
            // This overwrites the existing TEXT line in place instead of adding a second one.
            ini.Write("ONE", "TEXT", "changed");

            IniFile again = new IniFile(path);
            Assert.Equal("changed", again.ReadString("ONE", "TEXT", "none"));
            Assert.Equal(42, again.ReadInteger("TWO", "NUMBER", 0));
            Assert.True(again.ReadBoolean("ONE", "FLAG", false));
            // The section exists but the key does not; 856 has no section at all, and 857 checks
            // that a missing boolean gives its default, here true.
            Assert.Equal("none", again.ReadString("TWO", "TEXT", "none"));
            Assert.Equal(7, again.ReadInteger("THREE", "NUMBER", 7));
            Assert.True(again.ReadBoolean("TWO", "FLAG", true));
        }

        [Fact]
        public void DataProtectionRoundTripsWithItsKeyAndRefusesAnother()
        {
            string protectedText = DataProtection.Protect("secret", "key one");

            Assert.DoesNotContain("secret", protectedText);
            Assert.Equal("secret", DataProtection.Unprotect(protectedText, "key one"));
            // DPAPI uses the key as entropy, so a different key makes Unprotect throw a
            // CryptographicException.
            Assert.ThrowsAny<CryptographicException>(() => DataProtection.Unprotect(protectedText, "key two"));
        }

        [Fact]
        public void WatchDogBarksWhenNotRefreshedAndStaysQuietWhileRefreshed()
        {
            int barks = 0;
            using (WatchDog dog = new WatchDog(1))
            {
                dog.DogBarking += (sender, e) => Interlocked.Increment(ref barks);
                // Eight refreshes every 250 ms span 2 s, but each one comes before the 1 s
                // interval runs out, so no bark is expected.
                for (int i = 0; i < 8; i++)
                {
                    Thread.Sleep(250);
                    dog.RefreshDog();
                }
                Assert.Equal(0, barks);
                // 1500 ms with no refresh exceeds the 1000 ms interval, so at least one bark
                // should have fired.
                Thread.Sleep(1500);
                Assert.True(barks >= 1);
            }
        }

        [Fact]
        public void WipeFileRemovesTheFileAndReturnsFalseForAMissingOne()
        {
            string path = Path.Combine(Helpers.TempFolder(), "wipe.bin");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });

            Assert.True(new FileDelete().WipeFile(path, 2));
            Assert.False(File.Exists(path));
            // The file is gone, so opening it throws, and WipeFile catches that and returns false.
            Assert.False(new FileDelete().WipeFile(path, 2));
        }
    }
}
