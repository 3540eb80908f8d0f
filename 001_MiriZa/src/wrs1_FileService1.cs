/*
 * Reads and writes remote files in blocks through wr_WS1, always targeting
 * "WS_WRS1.wrs1_FileService1". Each call sends its arguments in order as an ArrayList along with
 * an operation name.
 */
using System.Collections;

namespace MiriZa
{
    public class wrs1_FileService1 
    {
        private string cNamespace = "WS_WRS1";
        private string cClass = "wrs1_FileService1";

        public wrs1_FileService1()
        {
        }

        /// <summary>
        /// Sends the file name, position, block and bytes through Port10 and returns the reply
        /// string unchanged.
        /// </summary>
        public string putFile(string cFileName, long nPos, long nBlock, byte[] bytThumb)
        {
            wr_WS1 wsFileService = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cFileName);
            aParameter.Add(nPos);
            aParameter.Add(nBlock);
            aParameter.Add(bytThumb);
            string cResult = wsFileService.Port10(cNamespace + "." + cClass, "",
                    "putFile", aParameter);
            return cResult;
        }

        /// <summary>
        /// Uses Port20, which returns a byte array instead of a string.
        /// </summary>
        public byte[] getFile(string cFileName, long nPos, long nBlock)
        {
            wr_WS1 wsFileService = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cFileName);
            aParameter.Add(nPos);
            aParameter.Add(nBlock);
            byte[] result = wsFileService.Port20(cNamespace + "." + cClass, "",
                    "getFile", aParameter);
            return result;
        }

        /// <summary>
        /// Returns the reply parsed as a long, or -3 when it does not parse or is null.
        /// </summary>
        public long getFileSize(string cFileName)
        {
            wr_WS1 wsFileService = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cFileName);
            string cResult = wsFileService.Port10(cNamespace + "." + cClass, "",
                    "getFileSize", aParameter);
            long nResult = -3;
            try
            {
                nResult = long.Parse(cResult);
            }
            catch
            {
            }
            return nResult;
        }
    }
}
