using System;
using System.IO;

namespace Maintenance
{
    /// <summary>
    /// Replaces %machinename% and %date% in settings texts; the second form also replaces
    /// %filename% with the recording's file name.
    /// </summary>
    public static class ExpandVariable
    {
        public static string Expand(string text)
        {
            return text.Replace("%machinename%", Environment.MachineName).Replace("%date%", DateTime.Now.ToString("yyyy-MM-dd"));
        }

        public static string Expand(string text, string filename)
        {
            return Expand(text).Replace("%filename%", Path.GetFileName(filename));
        }
    }
}
