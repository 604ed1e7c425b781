using System;
using System.IO;

namespace Maintenance
{
    /// <summary>
    /// Base of every plugin's Settings class: all of them read and write the one ini file in the
    /// running program's base directory.
    /// </summary>
    public class BaseSettings
    {
        protected IniFile IniFile { get; } = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.ini"));
    }
}
