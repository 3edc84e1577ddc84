/*
 * Reads and writes an INI file through the Win32 private profile functions, using a path fixed at
 * construction. By default the path is prizmConfiguration.ini in the user's Personal folder;
 * otherwise it is a given path, with the current directory as the fallback for null or empty
 * input. Reads go into space-filled buffers that are cut at NUL characters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PrizmViewerConfig
{
    internal class prizmconfigini
    {
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);

        private string fullinipath;
        private string folderpath;
        public string Fullinipath
        {
            get { return fullinipath; }
            set { fullinipath = value; }
        }
        public string Folderpath
        {
            get { return folderpath; }
            set { folderpath = value; }
        }

        public prizmconfigini()
        {
            folderpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            fullinipath = folderpath + "\\prizmConfiguration.ini";
        }

        /// <summary>
        /// Folderpath stays null with this constructor; only the parameterless one sets it.
        /// </summary>
        public prizmconfigini(string configIniPath)
        {
            if (configIniPath != null && !configIniPath.Equals(""))
            {
                fullinipath = configIniPath;
            }
            else
            {
                //default if path is null or empty
                fullinipath = Environment.CurrentDirectory + "\\prizmConfiguration.ini";
            }
        }

        public void prizmcfgWriteIniValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.fullinipath);
        }

        /// <summary>
        /// Shorthand that writes into the Preferences section.
        /// </summary>
        public void prizmcfgWriteIniValue(string Key, string Value)
        {
            WritePrivateProfileString("Preferences", Key, Value, this.fullinipath);
        }

        public string prizmcfgReadIniValue(string Section, string Key, string defaultValue)
        {
            string strRetVal = new string(' ', 1024);
            // If the key is absent, the API copies defaultValue instead. Results longer than 1023
            // characters are truncated to leave room for the terminating NUL.
            GetPrivateProfileString(Section, Key, defaultValue, strRetVal, 1024, this.fullinipath);
            // Cutting at the first NUL drops the terminator and the untouched space padding.
            return strRetVal.Split(Convert.ToChar(0))[0];
        }

        public List<string> GetKeys(string iniFile, string section)
        {
            string sectionNames = new string(' ', 32768);

            // A null key makes the API list every key name in the section, each ending in NUL,
            // followed by one more NUL.
            GetPrivateProfileString(section, null, null, sectionNames, 32768, this.fullinipath);

            List<string> tmpStorage = new List<string>(sectionNames.Split(Convert.ToChar(0)));

            // For keys a and b the buffer reads a, NUL, b, NUL, NUL, then spaces. The split
            // therefore yields a, b, an empty string and the spaces, and the last two are dropped.
            tmpStorage.RemoveRange(tmpStorage.Count - 2, 2);

            return tmpStorage;
        }
    }
}
