namespace ElreBex.Encrypt.Logic.GUI
{
    using System.Windows.Forms;

    public static class DialogHelper
    {
        /// <summary>
        /// Closes the form on the thread that owns it. A form shown as a dialog is ended through
        /// its DialogResult (Cancel, as Close gives it), which also works while another dialog
        /// (a message box) is open above it.
        /// </summary>
        public static void CloseFormThreadSafe(Form form)
        {
            if (form.InvokeRequired)
                form.Invoke(new MethodInvoker(() => Close(form)));
            else
                Close(form);
        }

        private static void Close(Form form)
        {
            if (form.Modal)
                form.DialogResult = DialogResult.Cancel;
            else
                form.Close();
        }
    }
}
