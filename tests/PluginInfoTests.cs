/*
 * Checks that each of the three plugins reports a non-empty name and description, with a version
 * equal to its own assembly's version.
 */
using System.Reflection;
using SnooperPlugin.Interface;
using Xunit;

namespace Security.Tests
{
    public class PluginInfoTests
    {
        [Fact]
        public void EachPluginNamesAndDescribesItselfWithItsVersion()
        {
            StandardPlugin[] plugins = { new Plugin.Smtp.Smtp(), new Plugin.SilenceDetector.SilenceDetector(), new Plugin.SharpZip.GZipFile() };
            foreach (StandardPlugin plugin in plugins)
            {
                ProgInfo info = plugin.Info();
                Assert.False(string.IsNullOrEmpty(info.Name));
                Assert.False(string.IsNullOrEmpty(info.Description));
                // This compares against the plugin type's assembly, which is the assembly that
                // Info reads through GetExecutingAssembly.
                Assert.Equal(plugin.GetType().Assembly.GetName().Version.ToString(), info.Version);
            }
        }
    }
}
