/*
 * Window with one docked multiline text box and no logic of its own.
 */
using System.Windows.Forms;

namespace NordaNix.check
{
    public partial class TextForm : Form
    {
        public TextForm()
        {
            InitializeComponent();
        }
    }
}
