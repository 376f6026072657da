namespace IS_FOX_Encrypt
{
    using ElreBex.Encrypt.Logic.Presenter;
    using ElreBex.Shared.Data.Com;
    using Microsoft.Office.Interop.Outlook;

    public partial class Ribbon
    {
        /// <summary>
        /// The preferred-password button shows when a password is stored for the mail.
        /// </summary>
        internal static bool HaveToShowRefButtonTitle(RibbonPresenter presenter, MailItem mailItem)
        {
            return presenter.GetResult(mailItem) != null;
        }

        /// <summary>
        /// The one selected item of an explorer if it is a mail, else null.
        /// </summary>
        private static ComReleaseWrapper<MailItem> GetSelectedMailItem(Explorer explorer)
        {
            using (ComReleaseWrapper<Selection> selection = explorer.Selection.WithComCleanup<Selection>())
            {
                if (selection.ComObject.Count != 1)
                {
                    return null;
                }

                MailItem mailItem = selection.ComObject[1] as MailItem;
                return mailItem == null ? null : mailItem.WithComCleanup<MailItem>();
            }
        }

        internal static void HideStepChainDialog()
        {
            Globals.StepChainDialog.Hide();
        }
    }
}
