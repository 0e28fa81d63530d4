using System.Diagnostics;

namespace frmClient
{
    /// <summary>
    /// Shuts this PC down at once through the system's shutdown command.
    /// </summary>
    public static class ShutDown
    {
        public static void shutD()
        {
            Process.Start("shutdown", "-s -t 0");
        }
    }
}
