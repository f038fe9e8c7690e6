/*
 * Compares a list of reference files with the files of a project folder and fills a grid with one
 * row per reference file. Work validates both folders, gathers the project candidates (root files,
 * then the KMotion subfolder, then the YKCat files picked for C# or C++) and passes them to
 * StartThread. StartThread disables the UI and runs WorkMethod on a new thread. WorkMethod builds
 * one FileItemResult per reference path, ComparisonFile picks the matching routine, and each name
 * match is settled by hashing both files. ResultUI then hands the finished list to the grid's
 * thread and re-enables the controls, while GetCopyDesFilePath says where a file would be copied
 * inside the project.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Threading;
using System.Security.Cryptography;

namespace NordaNix.check
{
    public class CheckService
    {
        public static string[] NoChecks = new string[] { "TestCS.dll", "TestYK.exe" };

        /// <summary>
        /// These names never get the add action when they are missing from the project.
        /// isAutoAddFile compares them ignoring case, so "ykcat.h" matches as well.
        /// </summary>
        public static string[] NoAutoAddFile = new string[] { "YKCAT.h", "NORDANIX.cs", "YKCAT.lib" };

        /// <summary>
        /// 开始进入检查
        /// </summary>
        public static void Work(CheckVo vo, DataGridView dataGridView, Panel panel_body)
        {

            // Both folders must exist before anything runs. Each failure shows a message box and
            // returns with the UI untouched.
            if (!Directory.Exists(vo.Pro_path))
            {
                MessageBox.Show("项目路径不存在！");
                return;
            }

            if (!Directory.Exists(vo.Proh_path))
            {
                MessageBox.Show("PROH路径不存在！");
                return;
            }

            // Both paths become Uris so they can be compared as absolute paths. The run is refused
            // when the project folder is the tool's own working directory.
            Uri envPath = new Uri(Environment.CurrentDirectory);
            Uri proPath = new Uri(vo.Pro_path);

            if (envPath == proPath)
            {
                MessageBox.Show("项目输出路径错误 ，禁止检测自身！");
                return;
            }
            // Root files come first and KMotion files after them, and the picked YKCat files are
            // appended last. This order decides which entry wins when two entries share a file
            // name.
            List<string> desFileList = GetProFilesPath(vo.Pro_path);

            if (desFileList == null)
            {
                desFileList = new List<string>();
            }

            // Only the files for the chosen language join the list, and empty or whitespace paths
            // are skipped.
            if (vo.Language_cs)
            {
                if (!string.IsNullOrWhiteSpace(vo.Cs_ykcat_lib))
                    desFileList.Add(vo.Cs_ykcat_lib);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(vo.Cpp_ykcat_h))
                    desFileList.Add(vo.Cpp_ykcat_h);
                if (!string.IsNullOrWhiteSpace(vo.Cpp_ykcat_lib))
                    desFileList.Add(vo.Cpp_ykcat_lib);
            }
            // IsWin32 decides which reference list is compared; CheckConfig reads it from vo's ProH
            // folder. No other setting in vo reaches the worker besides the files added above.
            CheckConfig.CheckVo = vo;
            StartThread(vo.IsWin32 ? CheckConfig.Config32 : CheckConfig.Config64, desFileList, dataGridView, panel_body);
        }

        /// <summary>
        /// 查找比较文件的名称
        /// </summary>
        public static List<string> ReadCheckFile(string proh_path, bool win32)
        {
            // The list file is check32.cfg or check64.cfg inside the ProH folder, chosen by the
            // bitness flag.
            string filePath = Path.Combine(proh_path, win32 ? "check32.cfg" : "check64.cfg");
            FileInfo file = new FileInfo(filePath);
            if (!file.Exists)
            {
                // A missing list file aborts with a plain Exception that carries its path.
                throw new Exception(filePath + "文件不存在！");
            }
            List<string> prohFileList = new List<string>();
            using (StreamReader sr = new StreamReader(filePath))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Each line is trimmed and kept in file order, one entry per line, with blank
                    // lines kept as empty strings.
                    line = line.Trim();
                    prohFileList.Add(line);
                }
            }
            return prohFileList;
        }
        /// <summary>
        /// 查找批处理文件
        /// </summary>
        static List<string> ReadBatFile(string textBox_proh_path, bool win32)
        {

            //定位批处理目录
            string ykcatPath = Path.Combine(textBox_proh_path, "YKCat");
            //定位批处理文件
            string batFilePath = GetBatFile(ykcatPath, win32 ? "32位" : "64位");
            if (batFilePath == null)
                return null;
            List<string> prohFileList = new List<string>();
            using (StreamReader sr = new StreamReader(batFilePath))
            {
                string line;
                string head = "copy  /y %srcPath%";
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.IndexOf(head) == 0)
                    {
                        if (IsNoChecks(line))
                        {
                            continue;
                        }
                        int secondQuotesBeginIndex = line.LastIndexOf(@".\");
                        int firstQuotesLength = head.Length + 1;
                        string dllPath = line.Substring(firstQuotesLength, secondQuotesBeginIndex - firstQuotesLength);
                        dllPath = dllPath.Trim();
                        string fullPath = Path.Combine(textBox_proh_path, dllPath);
                        prohFileList.Add(fullPath);
                    }
                }
            }
            return prohFileList;
        }

        static bool IsNoChecks(string line)
        {
            for (int i = 0; i < NoChecks.Length; i++)
            {
                if (line.LastIndexOf(NoChecks[i]) != -1)
                    return true;
            }
            return false;
        }

        static string GetBatFile(string path, string win32)
        {
            string[] files = Directory.GetFileSystemEntries(path, "*.bat");
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i].IndexOf(win32) != -1)
                {
                    return files[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 开始后台比较线程
        /// </summary>
        static void StartThread(List<string> fileList, List<string> desFileList, DataGridView dataGridView, Panel panel_body)
        {
            // A null list means there is nothing to compare, so the UI stays enabled.
            if (fileList == null) return;
            // The controls are disabled before the thread starts, and only ResultUI turns them
            // back on, so every way out of the worker has to end in ResultUI.
            panel_body.Enabled = false;
            dataGridView.Enabled = false;
            // The thread is created as a foreground thread, so it keeps the process alive until
            // the comparison finishes.
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try
                {
                    WorkMethod(fileList, desFileList, dataGridView, panel_body);
                }
                catch (Exception ex)
                {
                    // Any exception during the comparison is shown from the worker thread.
                    // ResultUI with null then clears the grid and re-enables the panels.
                    MessageBox.Show(ex.Message);
                    ResultUI(dataGridView, panel_body, null);
                }
            });
            thread.Start();
        }

        /// <summary>
        /// 文件比较算法
        /// </summary>
        static void WorkMethod(List<string> prohFileList, List<string> desFileList, DataGridView dataGridView, Panel panel_body)
        {
            // Rows are built in reference-list order, so a list of 3 paths always yields 3 rows,
            // even when some reference files are missing.
            int prohFileCount = prohFileList.Count;
            BindingList<FileItemResult> bindingList = new BindingList<FileItemResult>();
            for (int i = 0; i < prohFileCount; i++)
            {
                FileInfo prohFile = new FileInfo(prohFileList[i]);
                FileItemResult item = new FileItemResult();
                item.File_name = prohFile.Name;
                // A missing reference file keeps only its name and message. Its paths, dates,
                // sizes and Op stay null, and no project lookup happens.
                if (!prohFile.Exists)
                {
                    item.Result = "proh里的文件不存在，无法比较";
                }
                else
                {
                    item.Proh_file_path = prohFile.FullName;
                    // The date comes from CreationTime, not the last write time, and is formatted
                    // in the current culture. The size is the byte count as text.
                    item.Proh_file_date = prohFile.CreationTime.ToString();
                    item.Proh_file_size = prohFile.Length.ToString();
                    ComparisonFile(item, prohFile, desFileList);
                }
                bindingList.Add(item);
            }
            ResultUI(dataGridView, panel_body, bindingList);
        }

        /// <summary>
        /// 把结果显示到UI线程上
        /// </summary>
        static void ResultUI(DataGridView dataGridView, Panel panel_body, BindingList<FileItemResult> bindingList)
        {
            // BeginInvoke queues the update on the grid's owning thread and returns at once. The
            // grid's handle must already exist or BeginInvoke throws.
            dataGridView.BeginInvoke(new Action(
                () =>
                {
                    panel_body.Enabled = true;
                    dataGridView.Enabled = true;
                    // Replacing DataSource rebinds the grid to the new list, and null empties it.
                    dataGridView.DataSource = bindingList;
                    dataGridView.Update();
                }
                    ));
        }

        /// <summary>
        /// 查找制作项目的文件夹
        /// </summary>
        static List<string> GetProFilesPath(string proPath)
        {
            // Only files directly inside the project folder are taken, and deeper folders are not
            // searched.
            string[] proFiles = Directory.GetFiles(proPath);
            List<string> allProFiles = new List<string>();
            allProFiles.AddRange(proFiles);
            // A missing or unreadable KMotion subfolder throws inside the try and is ignored,
            // which leaves only the root files.
            try
            {
                string kmotionPath = Path.Combine(proPath, "KMotion");
                string[] kMotionFiles = Directory.GetFiles(kmotionPath);
                if (kMotionFiles != null && kMotionFiles.Length != 0)
                {
                    allProFiles.AddRange(kMotionFiles);
                }
            }
            catch
            { }
            return allProFiles;
        }

        /// <summary>
        /// 比较主方法
        /// </summary>
        static void ComparisonFile(FileItemResult f, FileInfo proh, List<string> desFileList)
        {
            // kmotion.lic is matched with invariant-culture ignore-case and the two .bin names
            // with current-culture ignore-case. All three routes then match project files by
            // exact, case-sensitive name.
            if (f.File_name.Equals("kmotion.lic", StringComparison.InvariantCultureIgnoreCase))
            {
                KmotionLic(f, proh, desFileList);
            }
            else if (f.File_name.Equals("ecat.bin", StringComparison.CurrentCultureIgnoreCase)
                    || f.File_name.Equals("ext_data.bin", StringComparison.CurrentCultureIgnoreCase))
            {
                Ecat(f, proh, desFileList);
            }
            else
                OtherFile(f, proh, desFileList);

        }

        /// <summary>
        /// kmotion的比较方法
        /// </summary>
        static void KmotionLic(FileItemResult f, FileInfo proh, List<string> desFileList)
        {
            // Uses the same name-and-hash match as any other file.
            OtherFile(f, proh, desFileList);
        }

        /// <summary>
        /// Matches the same way as OtherFile: the first project entry with the same name is hashed
        /// and the scan stops there.
        /// </summary>
        static void Ecat(FileItemResult f, FileInfo proh, List<string> desFileList)
        {
            for (int i = 0; i < desFileList.Count; i++)
            {
                var pro_item = new FileInfo(desFileList[i]);
                bool find = false;
                find = f.File_name.Equals(pro_item.Name);

                if (find)
                {
                    bool isValid = isValidFileContent(f.Proh_file_path, desFileList[i]);
                    f.Pro_file_date = pro_item.CreationTime.ToString();
                    f.Pro_file_path = pro_item.FullName;
                    f.Pro_file_size = pro_item.Length.ToString();
                    if (isValid)
                    {
                        f.Result = "相同";
                        f.Op = "";
                    }
                    else
                    {
                        f.Result = "不同";
                        f.Op = "替换";
                    }
                    return;
                }
            }
            f.Result = "项目中没有此文件";
            if (isAutoAddFile(f.File_name))
            {
                f.Op = "添加";
            }
        }

        /// <summary>
        /// 其它文件比较
        /// </summary>
        static void OtherFile(FileItemResult f, FileInfo proh, List<string> desFileList)
        {
            // Scans in list order and stops at the first entry whose file name matches exactly.
            // For example, with root\a.dll listed before root\KMotion\a.dll, only the root copy is
            // hashed and reported.
            for (int i = 0; i < desFileList.Count; i++)
            {
                var pro_item = new FileInfo(desFileList[i]);
                bool find = false;
                // Equals here is ordinal and case-sensitive, so A.DLL in the reference list does
                // not match a.dll in the project.
                find = f.File_name.Equals(pro_item.Name);
                if (find)
                {
                    // Hashing opens both files. A locked or vanished project file throws, and that
                    // exception ends the whole run through StartThread's catch.
                    bool isValid = isValidFileContent(f.Proh_file_path, desFileList[i]);
                    f.Pro_file_date = pro_item.CreationTime.ToString();
                    f.Pro_file_path = pro_item.FullName;
                    f.Pro_file_size = pro_item.Length.ToString();
                    // Equal hashes mean the content is the same and no action is needed. Different
                    // content is marked for replacement.
                    if (isValid)
                    {
                        f.Result = "相同";
                        f.Op = "";
                    }
                    else
                    {
                        f.Result = "不同";
                        f.Op = "替换";
                    }
                    return;
                }
            }
            // Reached only when no name matched. Op becomes add unless the name is in
            // NoAutoAddFile, in which case it keeps its old value, which is null for a new row.
            f.Result = "项目中没有此文件";
            if (isAutoAddFile(f.File_name))
            {
                f.Op = "添加";
            }
        }



        /// <summary>
        /// 是否允许自动添加此文件
        /// </summary>
        public static bool isAutoAddFile(string fileName)
        {
            // Returns false on the first case-insensitive match in NoAutoAddFile and true
            // otherwise. For example, NordaNix.CS gives false and ecat.bin gives true.
            int num = NoAutoAddFile.Length;
            for (int i = 0; i < num; i++)
            {
                if (fileName.Equals(NoAutoAddFile[i], StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 是否有效文件
        /// </summary>
        public static bool isValidFileContent(string filePath1, string filePath2)
        {
            // HashAlgorithm.Create() with no name gives the framework's default algorithm, SHA-1
            // on .NET Framework. The same instance hashes both streams one after the other.
            using (HashAlgorithm hash = HashAlgorithm.Create())
            {
                using (FileStream fileStream1 = new FileStream(filePath1, FileMode.Open, FileAccess.Read))
                using (FileStream fileStream2 = new FileStream(filePath2, FileMode.Open, FileAccess.Read))
                {
                    byte[] hashBytes1 = hash.ComputeHash(fileStream1);
                    byte[] hashBytes2 = hash.ComputeHash(fileStream2);
                    // Both digests are turned into hyphenated hex text and compared as strings.
                    // File sizes are not compared separately.
                    string str1 = BitConverter.ToString(hashBytes1);
                    string str2 = BitConverter.ToString(hashBytes2);
                    return str1 == str2;
                }
            }
        }

        /// <summary>
        /// 获取复制目标路径
        /// </summary>
        public static string[] GetCopyDesFilePath(string proPath, string fileName)
        {
            // The two .bin files get two targets, the project root and its data subfolder. For
            // ecat.bin in folder P, the result is P\ecat.bin and P\data\ecat.bin.
            if (fileName.Equals("ecat.bin", StringComparison.CurrentCultureIgnoreCase)
                || fileName.Equals("ext_data.bin", StringComparison.CurrentCultureIgnoreCase))
            {
                string[] paths = new string[2];
                paths[0] = Path.Combine(proPath, fileName);
                string createDataPath = Path.Combine(proPath, "data");
                // The data folder is created just by asking for the paths, so the caller can copy
                // straight into it.
                if (!Directory.Exists(createDataPath))
                {
                    Directory.CreateDirectory(createDataPath);
                }
                // createDataPath already starts with proPath. When proPath is absolute,
                // Path.Combine returns the rooted second part unchanged.
                paths[1] = Path.Combine(proPath, Path.Combine(createDataPath, fileName));
                return paths;
            }
            else if (fileName.Equals("kmotion.lic", StringComparison.CurrentCultureIgnoreCase))
            {
                // kmotion.lic goes only into the KMotion subfolder, which is created if absent and
                // is where GetProFilesPath looks for it.
                string create = Path.Combine(proPath, "KMotion");
                if (!Directory.Exists(create))
                {
                    Directory.CreateDirectory(create);
                }
                return new string[] { Path.Combine(proPath, Path.Combine(create, fileName)) };
            }
            else
            {
                // Every other file is copied to the project root.
                return new string[] { Path.Combine(proPath, fileName) };
            }
        }
    }
}
