/*
 * Extracts every entry of a zip archive into a target directory using SharpZipLib's FastZip.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace ZipFile
{
    public class UnZipClass
    {
        //把zipFile的全部条目连同其目录解压到directory
        public void UnZip(string zipFile, string directory)
        {
            new FastZip().ExtractZip(zipFile, directory, null);
        }
    }
}
