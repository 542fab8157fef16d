/*
 * Reports whether a path names an existing file.
 */
using Microsoft.Deployment.WindowsInstaller;
using System.IO;

namespace MsiVersionInfo
{
    public class MsiFile
    {
        public static bool FileExists(string path)
        {
            // False also for null, empty or invalid paths, and for directories.
            if (!File.Exists(path))
            {
                return false;
            }

            return true;
        }
    }
}
