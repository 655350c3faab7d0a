using System.IO;

namespace QuataVex
{
    /// <summary>
    /// Settings shared by the add-in's features.
    /// </summary>
    public static class GlobalSettings
    {
        /// <summary>
        /// The folder under the temp folder where workbooks are saved and downloaded; created when
        /// missing.
        /// </summary>
        public static string WorkbookWorkingDir
        {
            get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "QuataVex")).FullName; }
        }
    }
}
