/*
 * Turns the lines of the ProH check list, read through CheckService for the 32- or 64-bit case,
 * into full file paths under CheckVo.Proh_path; CheckVo must be assigned before either list
 * property is read.
 */
using System.Collections.Generic;
using System.IO;

namespace NordaNix.check
{
    /// <summary>
    /// ProH里需要检测的文件列表，来自ProH目录下的check32.cfg / check64.cfg
    /// </summary>
    public class CheckConfig
    {
        /// <summary>
        /// 界面上的检测设置，ProH目录取自它的Proh_path
        /// </summary>
        public static CheckVo CheckVo;

        /// <summary>
        /// 32位的ProH文件全路径
        /// </summary>
        public static List<string> Config32 { get { return ReadConfig(true); } }

        /// <summary>
        /// 64位的ProH文件全路径
        /// </summary>
        public static List<string> Config64 { get { return ReadConfig(false); } }

        static List<string> ReadConfig(bool win32)
        {
            List<string> prohFileList = new List<string>();
            foreach (string line in CheckService.ReadCheckFile(CheckVo.Proh_path, win32))
            {
                //空行不是文件
                if (line.Length == 0)
                    continue;
                // Backslashes become the platform separator before combining, so a line like
                // sub\a.dll also resolves off Windows.
                prohFileList.Add(Path.Combine(CheckVo.Proh_path, line.Replace('\\', Path.DirectorySeparatorChar)));
            }
            return prohFileList;
        }
    }
}
