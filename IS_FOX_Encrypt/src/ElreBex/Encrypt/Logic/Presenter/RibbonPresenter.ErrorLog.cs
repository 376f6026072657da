using ElreBex.Encrypt.Logic.Service;
using IS_FOX_Encrypt.Properties;
using Microsoft.Office.Interop.Outlook;

namespace ElreBex.Encrypt.Logic.Presenter
{
    public partial class RibbonPresenter
    {
        /// <summary>
        /// Packs the log files and opens a new mail in Outlook with the pack attached.
        /// </summary>
        public void SendErrorLog(PackErrorlog packErrorlog)
        {
            string pack = packErrorlog.Pack();
            MailItem mail = (MailItem)this.thisApplication.Application.CreateItem(OlItemType.olMailItem);
            mail.Subject = SettingsStrings.lbSendErrorLog;
            mail.Body = SettingsStrings.sendErrorLogMailBody;
            mail.Attachments.Add(pack);
            mail.Display();
        }
    }
}
