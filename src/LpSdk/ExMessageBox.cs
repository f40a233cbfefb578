/*
 * Shows modal message boxes that have one OK button and differ only in caption and icon (error,
 * information or warning). Each call blocks until the user closes the box.
 */
using System.Windows.Forms;

namespace LpSdk
{
    /// <summary>
    /// The panels' message boxes.
    /// </summary>
    public static class ExMessageBox
    {
        public static void ShowError(string text)
        {
            MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowTips(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string text)
        {
            MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
