/*
 * Packs a list of files into one new zip archive at a chosen compression level, writing each file
 * as a flat entry named by its file name.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace ZipFile
{
    public class ZipClass
    {
        //把每个文件按文件名压缩进zipFileName，level为压缩级别（0-9）
        public void ZipFileMain(string[] fileNames, string zipFileName, int level)
        {
            using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFileName)))
            {
                zipStream.SetLevel(level);
                foreach (string fileName in fileNames)
                {
                    // Path.GetFileName drops the folder part, so C:\a\b.jpg is stored as the entry
                    // b.jpg.
                    zipStream.PutNextEntry(new ZipEntry(Path.GetFileName(fileName)));
                    using (FileStream file = File.OpenRead(fileName))
                    {
                        // The copy must follow PutNextEntry so the file's bytes are written into
                        // the entry just opened.
                        file.CopyTo(zipStream);
                    }
                }
            }
        }
    }
}
