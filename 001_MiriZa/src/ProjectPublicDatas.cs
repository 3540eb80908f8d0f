using System;
using System.Configuration;
using System.IO;

namespace MiriZa
{
    /// <summary>Settings shared by the whole program.</summary>
    public class ProjectPublicDatas
    {
        /// <summary>Folder of the report templates and the reports made from them, with a trailing separator.</summary>
        public string getPathReport()
        {
            string cPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["ReportPath"]);
            return cPath.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        }

        /// <summary>Thai budget year: the year starting 1 October, in the Buddhist era ("2570").</summary>
        public string getBudgetYear()
        {
            DateTime dNow = DateTime.Now;
            return (dNow.Year + 543 + (dNow.Month >= 10 ? 1 : 0)).ToString();
        }

        public string getSoftwareVersion()
        {
            return "1.0.0";
        }

        /// <summary>Department code under which the department's assets are numbered.</summary>
        public string getDepAssetCode1(string cDep)
        {
            return cDep.Trim();
        }

        /// <summary>Leading part of the department code that its sub-departments share ("01000" -> "01").</summary>
        public string getDepTypeCode1(string cDep)
        {
            return cDep.Trim().TrimEnd('0');
        }

        /// <summary>true for an activity of the first budget group: activity codes starting 1, 6, 7 or 8,
        /// as 002 FormProjectJobsRep1 groups them.</summary>
        public bool CheckBGType1(string cType)
        {
            return cType.Length == 1 && "1678".IndexOf(cType) >= 0;
        }
    }
}
