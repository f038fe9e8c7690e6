
namespace NordaNix
{
    public partial class UMainForm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 定义一个委托
        /// </summary>
        public delegate void SdeletSdoInfo(int val);
    }
}
