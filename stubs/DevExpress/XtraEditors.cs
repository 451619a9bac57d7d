// Stand-in for DevExpress.XtraEditors (editors, buttons, forms, message box): each control is the
// Windows Forms control nearest to it, so the designer code runs unchanged.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
