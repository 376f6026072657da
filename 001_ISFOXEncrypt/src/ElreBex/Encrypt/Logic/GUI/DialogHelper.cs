namespace ElreBex.Encrypt.Logic.GUI
{
    using System.Windows.Forms;

    public static class DialogHelper
    {
        /// <summary>
        /// Closes the form on the thread that owns it.
        /// </summary>
        public static void CloseFormThreadSafe(Form form)
        {
            if (form.InvokeRequired)
                form.Invoke(new MethodInvoker(form.Close));
            else
                form.Close();
        }
    }
}
