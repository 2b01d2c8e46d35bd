using Microsoft.Win32;

namespace EvleLio
{
    class CommonUtils
    {
        /// <summary>
        /// Lines above this level are not written to the log (0 errors, 1 calls and log-ins, 2 polling).
        /// </summary>
        public static int logLevel = 2;

        private static string runKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// Puts the program under the current user's Run key when run is true, and takes it out when false.
        /// </summary>
        public static void SetStartup(string exePath, bool run)
        {
            using (RegistryKey runKey = Registry.CurrentUser.CreateSubKey(runKeyPath))
            {
                if (run)
                {
                    runKey.SetValue(GlobalStringVarClass.mProjectName, exePath);
                }
                else
                {
                    runKey.DeleteValue(GlobalStringVarClass.mProjectName, false);
                }
            }
        }
    }
}
