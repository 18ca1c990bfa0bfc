using System.Drawing;
using System.Windows.Forms;

namespace DraveLin
{
    /// <summary>
    /// Buttons of an XMessageBox. The values are those of MessageBoxButtons, so a
    /// MessageBoxButtons value cast to this type keeps its meaning.
    /// </summary>
    public enum XMessageBoxButtons
    {
        OK = 0,
        OKCancel = 1,
        AbortRetryIgnore = 2,
        YesNoCancel = 3,
        YesNo = 4,
        RetryCancel = 5
    }

    /// <summary>
    /// Icon of an XMessageBox.
    /// </summary>
    public enum XMessageBoxIcon
    {
        None,
        Error,
        Information,
        Question,
        Warning
    }

    /// <summary>
    /// The program's message box: shows a modal message box and returns the button pressed.
    /// </summary>
    public static class XMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, XMessageBoxButtons buttons, XMessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, (MessageBoxButtons)buttons, ToMessageBoxIcon(icon));
        }

        /// <summary>
        /// As the overload without a size; the box sizes itself to its text, so the size is not used.
        /// </summary>
        public static DialogResult Show(string text, string caption, XMessageBoxButtons buttons, XMessageBoxIcon icon, Size size)
        {
            return Show(text, caption, buttons, icon);
        }

        private static MessageBoxIcon ToMessageBoxIcon(XMessageBoxIcon icon)
        {
            switch (icon)
            {
                case XMessageBoxIcon.Error:
                    return MessageBoxIcon.Error;
                case XMessageBoxIcon.Information:
                    return MessageBoxIcon.Information;
                case XMessageBoxIcon.Question:
                    return MessageBoxIcon.Question;
                case XMessageBoxIcon.Warning:
                    return MessageBoxIcon.Warning;
                default:
                    return MessageBoxIcon.None;
            }
        }
    }
}
