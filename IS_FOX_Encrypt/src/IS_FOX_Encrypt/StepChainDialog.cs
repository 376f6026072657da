namespace IS_FOX_Encrypt
{
    using System.Windows.Forms;

    /// <summary>
    /// The add-in's step-chain window. There is one per add-in (Globals.StepChainDialog); it is
    /// hidden when an explorer window closes.
    /// </summary>
    public class StepChainDialog : Form
    {
        public StepChainDialog()
        {
            Text = "Verschlüsselung";
            ShowInTaskbar = false;
        }
    }
}
