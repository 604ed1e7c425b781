/*
 * Reports the version of the entry assembly, or of this assembly when there is no entry assembly.
 */
using System.Reflection;

namespace Maintenance
{
    public static class IniSettings
    {
        /// <summary>
        /// The running program's version.
        /// </summary>
        public static string SnooperVersionStr
        {
            get
            {
                return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString();
            }
        }
    }
}
