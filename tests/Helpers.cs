/*
 * Shared test helpers: ini reset, temp folders, reflection access to private form members, and a
 * driver for modal dialogs. Test parallelization is off because the tests share one settings.ini
 * and one log.txt in the base directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// The tests share the one ini file beside the test assembly.
    /// </summary>
    static class Helpers
    {
        /// <summary>
        /// This is the same path that BaseSettings builds, so deleting it returns every plugin's
        /// Settings to its defaults.
        /// </summary>
        public static readonly string IniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.ini");

        public static void FreshIni()
        {
            File.Delete(IniPath);
        }

        public static string TempFolder()
        {
            // Each call makes a new folder named by a GUID, so tests never share files. The folder
            // is not removed afterwards.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static T Field<T>(object target, string name)
        {
            // Reads private instance fields such as the designer's controls. A wrong name gives a
            // null FieldInfo and a NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Runs a plugin's Configure, which shows its dialog modally, and hands the open dialog
        /// to act once it has loaded; act must close it.
        /// </summary>
        public static void Configure<TForm>(Action configure, Action<TForm> act) where TForm : Form
        {
            Exception failure = null;
            // A Windows Forms timer ticks on the message loop that ShowDialog runs, so act runs on
            // the UI thread while configure is still blocked.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Stopped first so act runs only once, even while it keeps the dialog open.
                timer.Stop();
                TForm form = null;
                foreach (Form open in Application.OpenForms)
                {
                    // If several open forms are of type TForm, the last one wins.
                    form = open as TForm ?? form;
                }
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // The form is closed so that configure's ShowDialog returns; the exception is
                    // thrown again after that.
                    form?.Close();
                }
            };
            timer.Start();
            configure();
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
        }

        public static void Click(Form form, string button)
        {
            // PerformClick runs the button's Click handler, for example button1_Click, which saves
            // and closes.
            Field<Button>(form, button).PerformClick();
        }
    }
}
