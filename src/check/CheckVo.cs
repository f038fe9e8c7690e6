/*
 * Holds the settings the checker reads: bitness, language, the project and ProH folders and the
 * picked YKCat files. Each setter stores the value and raises PropertyChanged with the field's
 * name, the same name the text-box bindings in CppFileUC and CsFileUC use.
 */
using System.ComponentModel;

namespace NordaNix.check
{
    public class CheckVo : INotifyPropertyChanged
    {
        private bool language_cs;

        /// <summary>
        /// Defaults to the 32-bit reference list, so Work uses Config32 until this is cleared.
        /// </summary>
        private bool isWin32 = true;
        private string pro_path;
        /// <summary>
        /// The ProH folder starts at a fixed default path, which Work checks with Directory.Exists
        /// before any comparison.
        /// </summary>
        private string proh_path = @"D:\BelmeTra\ProH";

        private string cs_ykcat_lib;
        private string cpp_ykcat_h;
        private string cpp_ykcat_lib;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void Change(string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public bool IsWin32
        {
            get { return isWin32; }
            set { isWin32 = value; Change("isWin32"); }
        }

        public bool Language_cs
        {
            get { return language_cs; }
            set { language_cs = value; Change("language_cs"); }
        }

        public string Pro_path
        {
            get { return pro_path; }
            set { pro_path = value; Change("pro_path"); }
        }

        public string Proh_path
        {
            get { return proh_path; }
            set { proh_path = value; Change("proh_path"); }
        }

        public string Cs_ykcat_lib
        {
            get { return cs_ykcat_lib; }
            set { cs_ykcat_lib = value; Change("cs_ykcat_lib"); }
        }

        public string Cpp_ykcat_h
        {
            get { return cpp_ykcat_h; }
            set { cpp_ykcat_h = value; Change("cpp_ykcat_h"); }
        }

        public string Cpp_ykcat_lib
        {
            get { return cpp_ykcat_lib; }
            set { cpp_ykcat_lib = value; Change("cpp_ykcat_lib"); }
        }
    }
}
