// Stand-in for the DevExpress XtraEditors controls: plain WinForms controls under the same names.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
    }

    public class TextEdit : TextBox, ISupportInitialize
    {
        public BarManager MenuManager { get; set; }
        /// <summary>
        /// Gives the control itself; in DevExpress, Properties is a separate repository item.
        /// </summary>
        public ISupportInitialize Properties => this;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }
}
