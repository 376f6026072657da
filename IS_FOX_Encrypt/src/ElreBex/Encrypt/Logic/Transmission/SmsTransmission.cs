using ElreBex.PolicyManager.Logic.ConfigurationOutlook;

namespace ElreBex.Encrypt.Logic.Transmission
{
  /// <summary>
  /// Sends the ZIP password of an encrypted mail per SMS through the SMS gateway, with the SMS
  /// text from the SMS settings.
  /// </summary>
  public class SmsTransmission
  {
    private readonly SmsConfiguration configuration;

    public SmsTransmission(SmsConfiguration configuration)
    {
      this.configuration = configuration;
    }

    public void SendPassword(string phoneNumber, string password)
    {
      SmsGateway.Send(phoneNumber, this.configuration.SmsTextGerman + " " + password);
    }
  }
}
