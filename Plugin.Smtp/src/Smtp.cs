/*
 * The e-mail plugin. It reports its name, description and own assembly version, and Configure
 * shows its settings dialog modally.
 */
using SnooperPlugin.Interface;
using System.Reflection;

namespace Plugin.Smtp
{
    public class Smtp : StandardPlugin
    {
        public override ProgInfo Info()
        {
            ProgInfo info = new ProgInfo();
            info.Description = "Email settings for sending mail";
            info.Name = "Email";
            info.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return info;
        }

        public override void Configure()
        {
            frmConfigure configure = new frmConfigure();
            configure.ShowDialog();
            // ShowDialog does not dispose a form when it closes, so it is disposed here.
            configure.Dispose();
        }
    }
}
