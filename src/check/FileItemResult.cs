/*
 * One grid row describing a reference file and its project counterpart. CheckService fills it on
 * the worker thread before the list is bound to the grid. Every setter raises PropertyChanged with
 * the field name and stores the value. Sizes hold byte counts as text, and dates hold CreationTime
 * as current-culture text.
 */
using System.ComponentModel;

namespace NordaNix.check
{
    public class FileItemResult : INotifyPropertyChanged
    {
        private string file_name;
        private string proh_file_path;
        private string proh_file_size;
        private string proh_file_date;
        private string pro_file_size;
        private string pro_file_date;
        /// <summary>
        /// The project-side path, size and date stay null when no project file with that name was
        /// found.
        /// </summary>
        private string pro_file_path;
        /// <summary>
        /// Result holds one of the comparison messages: same, different, missing from the project,
        /// or ProH file missing.
        /// </summary>
        private string result;
        /// <summary>
        /// Op is the proposed action: replace, add, an empty string for identical files, or null
        /// when nothing was set.
        /// </summary>
        private string op;

        public string File_name
        {
            get { return file_name; }
            set
            {
                Change("file_name");
                file_name = value;
            }
        }

        public string Proh_file_path
        {
            get { return proh_file_path; }
            set
            {
                Change("proh_file_path");
                proh_file_path = value;
            }
        }

        public string Proh_file_size
        {
            get { return proh_file_size; }
            set
            {
                Change("proh_file_size");
                proh_file_size = value;
            }
        }

        public string Proh_file_date
        {
            get { return proh_file_date; }
            set
            {
                Change("proh_file_date");
                proh_file_date = value;
            }
        }

        public string Pro_file_size
        {
            get { return pro_file_size; }
            set
            {
                Change("pro_file_size");
                pro_file_size = value;
            }
        }

        public string Pro_file_date
        {
            get { return pro_file_date; }
            set
            {
                Change("pro_file_date");
                pro_file_date = value;
            }
        }

        public string Pro_file_path
        {
            get { return pro_file_path; }
            set
            {
                Change("pro_file_path");
                pro_file_path = value;
            }
        }

        public string Result
        {
            get { return result; }
            set
            {
                Change("result");
                result = value;
            }
        }

        public string Op
        {
            get { return op; }
            set
            {
                Change("op");
                op = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void Change(string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
