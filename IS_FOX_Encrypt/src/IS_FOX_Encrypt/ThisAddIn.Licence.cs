namespace IS_FOX_Encrypt
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Hides the add-in's controls after a failed start-up licence check.
        /// </summary>
        internal void HideAddIn()
        {
            this.Visible = false;
            this.Ribbon.UpdateRibbon();
        }
    }
}
