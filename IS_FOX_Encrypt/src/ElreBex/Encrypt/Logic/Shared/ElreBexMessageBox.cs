namespace ElreBex.Encrypt.Logic.Shared
{
    using System.Windows.Forms;

    /// <summary>
    /// Shows the add-in's message boxes and dialog windows modally and returns how they were closed.
    /// </summary>
    public static class ElreBexMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(Form form)
        {
            return form.ShowDialog();
        }

        /// <summary>
        /// Like Show(Form), with the window kept in front of Outlook's windows.
        /// </summary>
        public static DialogResult ShowDialog(Form form)
        {
            form.TopMost = true;
            return form.ShowDialog();
        }
    }
}
