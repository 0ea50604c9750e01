/*
 * Keeps app-wide state: a shared list of the open forms that take translated texts, a console
 * debug logger, and CT, whose one static instance holds the current language's interface texts,
 * each defaulting to English.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>The open forms that take translated texts.</summary>
        public static List<Form> TranslateForms = new List<Form>();

        /// <summary>
        /// Writes the tag, a colon and the message on one console line, e.g. "Browser: failed".
        /// </summary>
        public static void Debug(string message, string tag)
        {
            Console.WriteLine(tag + ": " + message);
        }
    }

    /// <summary>The texts of the current language.</summary>
    public class CT
    {
        public static CT Current = new CT();

        public string Start = "Start", Stop = "Stop", Options = "Options", Filters = "Filters", Login = "Login",
            Username = "Username", Password = "Password", IsSaveOnlyHasPhone = "Save only users with a phone",
            Interval = "Interval", GetList = "Get list", GetDetail = "Get detail", NextPage = "Next page", Seconds = "seconds",
            FilterBlockedUrls = "Blocked URLs", ResetDefault = "Reset to default", PhoneInitial = "Phone initial";
    }
}
