/*
 * Starts the app by restoring the saved session from the JSON file beside the executable, or by
 * building a fresh one with default settings when no file exists, then runs the main form with
 * that session.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>The session file beside the exe: loaded at the start, written by SaveSession.</summary>
        public static readonly string SessionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VentafeComAr.json");

        [STAThread]
        public static void Main()
        {
            var session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession("VentafeComAr", "VentafeComAr", new AppSettings());
            Application.Run(new FrmVentafeComAr(session));
        }
    }
}
