using System;
using System.IO;
using System.Windows.Forms;

namespace frmClient
{
    /// <summary>
    /// This machine's hardware, as text for the tag-8 hello. The hello joins its fields with ':',
    /// so no value keeps one.
    /// </summary>
    public static class HardwareInfo
    {
        public static string CPUName()
        {
            // PROCESSOR_IDENTIFIER is set on Windows only; elsewhere the core count stands in.
            return (Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? Environment.ProcessorCount + " cores").Replace(":", " ");
        }

        /// <summary>
        /// The total size of the fixed drives that are ready, in GB.
        /// </summary>
        public static string DiskDrive()
        {
            long total = 0;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Fixed && drive.IsReady)
                    total += drive.TotalSize;
            }
            return total / (1024L * 1024 * 1024) + "G";
        }

        public static string DisplayName()
        {
            return Screen.PrimaryScreen.Bounds.Width + "x" + Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// The physical memory in MB.
        /// </summary>
        public static string PhysicalMemory()
        {
            return new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory / (1024 * 1024) + "M";
        }
    }
}
