using System.Security.Cryptography;
using System.Text;

namespace ElreBex.Shared.Security
{
  /// <summary>
  /// Makes random ZIP passwords of a fixed length from a set of allowed characters.
  /// </summary>
  public class PasswordGenerator
  {
    public const string Letters = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";
    public const string Digits = "23456789";
    public const string SpecialCharacters = "!$%&()*+-.:;=?@_";

    public PasswordGenerator(int length, string allowedCharacters)
    {
      this.Length = length;
      this.AllowedCharacters = allowedCharacters;
    }

    public int Length { get; }

    public string AllowedCharacters { get; }

    public string Generate()
    {
      StringBuilder password = new StringBuilder(this.Length);
      byte[] randomBytes = new byte[4];
      using (RandomNumberGenerator random = RandomNumberGenerator.Create())
      {
        while (password.Length < this.Length)
        {
          random.GetBytes(randomBytes);
          uint value = System.BitConverter.ToUInt32(randomBytes, 0);
          password.Append(this.AllowedCharacters[(int) (value % (uint) this.AllowedCharacters.Length)]);
        }
      }
      return password.ToString();
    }
  }
}
