using System;
using System.IO;

namespace EvleLio
{
    /// <summary>
    /// Appends time-stamped lines to a log file under GlobalVarClass.localPath.
    /// </summary>
    class LevelLogUtil
    {
        private string filePath;

        public LevelLogUtil(string fileName)
        {
            filePath = GlobalVarClass.localPath + fileName;
        }

        /// <summary>
        /// Level 0 errors, 1 calls and log-ins, 2 polling detail; written only at or below CommonUtils.logLevel.
        /// </summary>
        public void WriteLog(int level, string msg)
        {
            if (level > CommonUtils.logLevel)
            {
                return;
            }

            File.AppendAllText(filePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + msg + Environment.NewLine);
        }
    }
}
