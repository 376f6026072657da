using ElreBex.PolicyManager.Logic.Configuration;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;

namespace ElreBex.Shared.Security
{
  /// <summary>
  /// Builds the password generator from the encryption settings: the ZIP password length, and
  /// special characters only when secure ZIP passwords are on.
  /// </summary>
  public static class PasswordGeneratorFactory
  {
    public static PasswordGenerator Create()
    {
      ConfigurationClassOutlook configuration = ConfigurationManager.Instance.GetConfigurationClass();
      string allowedCharacters = PasswordGenerator.Letters + PasswordGenerator.Digits;
      if (configuration.SecureZipPasswords)
        allowedCharacters += PasswordGenerator.SpecialCharacters;
      return new PasswordGenerator(configuration.ZipPasswordLength, allowedCharacters);
    }
  }
}
