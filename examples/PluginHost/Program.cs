/*
 * A console driver that uses the plugins through StandardPlugin. The first argument picks the
 * command, and the argument count is checked for each command. It can list plugin info, open a
 * plugin's settings dialog, write an id file and pass a finished recording to the zip plugin, or
 * run the silence plugin for some seconds. It returns 0 on success and 1 after printing the usage.
 */
using System;
using System.IO;
using System.Threading;
using Plugin.SharpZip;
using Plugin.SilenceDetector;
using Plugin.Smtp;
using SnooperPlugin.Interface;
using XmlFileInfo;

namespace PluginHost
{
    /// <summary>
    /// An example that stands in for the sound-recording host program: it does the host's part
    /// with the plugins and no more.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // names[i] selects plugins[i]: for example "zip" is at index 2 and picks GZipFile.
            string[] names = { "smtp", "silence", "zip" };
            StandardPlugin[] plugins = { new Smtp(), new SilenceDetector(), new GZipFile() };
            string command = args.Length > 0 ? args[0] : string.Empty;

            if (command == "list" && args.Length == 1)
            {
                foreach (StandardPlugin plugin in plugins)
                {
                    ProgInfo info = plugin.Info();
                    Console.WriteLine("{0} {1}: {2} (uninstallable: {3})", info.Name, info.Version, info.Description, plugin.UnInstallable);
                }
            }
            else if (command == "configure" && args.Length == 2 && Array.IndexOf(names, args[1]) >= 0)
            {
                plugins[Array.IndexOf(names, args[1])].Configure();
            }
            else if (command == "done" && (args.Length == 2 || args.Length == 3))
            {
                string recording = Path.GetFullPath(args[1]);
                // Writes the id side file beside the recording, passing the earlier id when a
                // third argument is given, and prints the id that Write returns.
                string id = new XmlCreate(args.Length == 3 ? args[2] : null, false).Write(recording, recording + ".id.xml");
                Console.WriteLine("id: {0}", id);
                // The zip plugin may replace the name through ref; the tests expect "rec.wav" to
                // become "rec.wav.zip".
                plugins[2].RecordingDone(ref recording, false);
                Console.WriteLine("file: {0}", recording);
            }
            else if (command == "silence" && args.Length == 2 && int.TryParse(args[1], out int seconds))
            {
                // Starts sound-activated mono recording at 44100 Hz in the current folder, waits
                // the given seconds, then stops it.
                plugins[1].Enable(RecordingMode.SoundActivated, ChannelMode.Mono, 44100, Environment.CurrentDirectory);
                Thread.Sleep(seconds * 1000);
                plugins[1].Disable();
            }
            else
            {
                Console.WriteLine("usage: PluginHost list | configure smtp|silence|zip | done <recording> [previous id] | silence <seconds>");
                return 1;
            }
            return 0;
        }
    }
}
