/*
 * Extracts every entry of a zip archive into a target folder using Ionic.Zip, disposing the
 * archive afterwards.
 */
using Ionic.Zip;

namespace School.Utilities
{
    internal class Zip
    {
        public void Unzip(string zipFile, string targetDirectory, bool overwrite)
        {
            using (ZipFile zip = ZipFile.Read(zipFile))
            {
                foreach (ZipEntry zfile in zip)
                {
                    // With overwrite set, existing files are replaced silently; otherwise the
                    // library's default handling for existing files applies.
                    if (overwrite)
                        zfile.Extract(targetDirectory,ExtractExistingFileAction.OverwriteSilently);
                    else
                        zfile.Extract(targetDirectory);
                }
            }
        }
    }
}
