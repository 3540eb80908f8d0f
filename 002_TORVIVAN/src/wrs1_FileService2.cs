/*
 * Sends file requests to WS_WRS1.wrs1_FileService2 through wr_WS1. Each method packs its arguments
 * into an ArrayList in a fixed order and sends them with the method name. Port10 carries text
 * replies and Port20 carries the byte reply. getFileSize and delFile turn the text reply into a
 * number.
 */
using System.Collections;
using MiriZa;

namespace TORVIVAN
{
    /// <summary>Files kept by the service in a folder named by the caller (the service's
    /// WS_WRS1.wrs1_FileService2). putFile answers "0..." when it stored the block.</summary>
    public class wrs1_FileService2
    {
        private string cNamespace = "WS_WRS1";
        private string cClass = "wrs1_FileService2";

        public string putFile(string cFileName, long nPos, long nBlock, byte[] bytThumb, string cFolder)
        {
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cFileName);
            // Position and block go in as longs right after the name; the list order must match
            // the service's parameters.
            aParameter.Add(nPos);
            aParameter.Add(nBlock);
            aParameter.Add(bytThumb);
            aParameter.Add(cFolder);
            // The second Port10 argument is empty in every call here.
            return new wr_WS1().Port10(cNamespace + "." + cClass, "", "putFile", aParameter);
        }

        public byte[] getFile(string cFileName, long nPos, long nBlock, string cFolder)
        {
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cFileName);
            aParameter.Add(nPos);
            aParameter.Add(nBlock);
            aParameter.Add(cFolder);
            return new wr_WS1().Port20(cNamespace + "." + cClass, "", "getFile", aParameter);
        }

        public long getFileSize(string cFileName, string cFolder)
        {
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cFileName);
            aParameter.Add(cFolder);
            long nResult;
            // A reply that is not a whole number gives -3.
            return long.TryParse(new wr_WS1().Port10(cNamespace + "." + cClass, "", "getFileSize", aParameter), out nResult) ? nResult : -3;
        }

        /// <summary>Number of files deleted (0 when none).</summary>
        public int delFile(string cFileName, string cFolder)
        {
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cFileName);
            aParameter.Add(cFolder);
            int nResult;
            // A reply that is not a whole number also gives 0, which looks the same as no file
            // deleted.
            return int.TryParse(new wr_WS1().Port10(cNamespace + "." + cClass, "", "delFile", aParameter), out nResult) ? nResult : 0;
        }
    }
}
