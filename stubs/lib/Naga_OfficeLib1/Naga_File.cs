// Stand-in for the maker's Naga_OfficeLib1.Naga_File (not available): copies a report template to
// the working file a report fills. false when the copy fails.
using System.IO;

namespace Naga_OfficeLib1
{
    public class Naga_File
    {
        /// <summary>bHiddenFile: an existing target may be hidden/read-only; its attributes are
        /// cleared so it can be overwritten.</summary>
        public bool CopyFile(string cSource, string cTarget, bool bOverwrite, bool bHiddenFile = false)
        {
            try
            {
                if (bHiddenFile && File.Exists(cTarget)) File.SetAttributes(cTarget, FileAttributes.Normal);
                File.Copy(cSource, cTarget, bOverwrite);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
