// Stand-in for the maker's wr_Lib1.Zip.wr_Zip3 (not available): packs one file into a zip archive
// and unpacks it again (System.IO.Compression). The key handed to the constructor is kept, not used.
using System.IO;
using System.IO.Compression;

namespace wr_Lib1.Zip
{
    public class wr_Zip3
    {
        private string cKey;

        public wr_Zip3(string cKey) { this.cKey = cKey; }

        public void Zip(string cSourceFile, string cZipFile)
        {
            using (ZipArchive z = new ZipArchive(File.Create(cZipFile), ZipArchiveMode.Create))
            using (Stream o = z.CreateEntry(Path.GetFileName(cSourceFile)).Open())
            using (Stream i = File.OpenRead(cSourceFile))
                i.CopyTo(o);
        }

        /// <summary>Writes the archive's (first) file to cTargetFile.</summary>
        public void UnZip(string cZipFile, string cTargetFile)
        {
            using (ZipArchive z = new ZipArchive(File.OpenRead(cZipFile), ZipArchiveMode.Read))
            using (Stream i = z.Entries[0].Open())
            using (Stream o = File.Create(cTargetFile))
                i.CopyTo(o);
        }
    }
}
