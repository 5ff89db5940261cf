/*
 * Application-wide paths and flags kept as static fields; the private constructor means they are
 * reached only through the type name.
 */
using System;

namespace iCode_Library.NET
{
    /// <summary>
    /// This class stores the variables that are used through the application
    /// </summary>
    public class GlobalStuff
    {
        private GlobalStuff(){}

        /// <summary>
        /// Static initializers run in textual order, so the paths below are built once from this
        /// value, and changing ProgramDirectory later does not update them.
        /// </summary>
        public static string ProgramDirectory = System.Environment.CurrentDirectory;
        public static string AccessDBPath = GlobalStuff.ProgramDirectory+"\\DB\\iCodeLibrary.MDB";
        public static string DBType = "Access";
        public static string LastAccessedDirectory = "c:\\";
        public static string AttachmentsDirectory = GlobalStuff.ProgramDirectory +"\\Attachments\\";
        public static string SettingsFile = GlobalStuff.ProgramDirectory + "\\settings.xml";
        public static bool IsSettingChanged = false;
    }
}
