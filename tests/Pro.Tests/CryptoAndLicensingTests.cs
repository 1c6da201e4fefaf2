/*
 * Exercises the AES wrapper and the licensing types. Encryption must round-trip, and it must fail
 * when the key and IV are swapped. User codes print as sixteen uppercase hex digits and change
 * with the host name. A key file that is absent, or not issued for the given code, must throw and
 * leave the key object's codes null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Pro.Cryptography;
using Pro.Licensing;
using Xunit;

namespace Pro.Tests
{
  public class CryptoAndLicensingTests
  {
    /// <summary>
    /// Key and IV are sixteen ASCII bytes each, a 128-bit length. Because the two differ, passing
    /// them in swapped order gives a wrong key and a wrong IV.
    /// </summary>
    private static readonly byte[] Key = Encoding.ASCII.GetBytes("0123456789ABCDEF");
    private static readonly byte[] IV = Encoding.ASCII.GetBytes("FEDCBA9876543210");

    [Fact]
    public void AesRoundTripAndWrongKeyFails()
    {
      byte[] plain = Encoding.UTF8.GetBytes("Données confidentielles");
      byte[] cipher = new AESCrypto(Key, IV).Encrypt(new MemoryStream(plain));

      Assert.NotEqual(plain, cipher);
      Assert.Equal(plain, new AESCrypto(Key, IV).Decrypt(new MemoryStream(cipher)));
      // With the arguments swapped, both key and IV are wrong. The test expects decryption to
      // throw CryptographicException rather than return other bytes.
      Assert.Throws<CryptographicException>(() => new AESCrypto(IV, Key).Decrypt(new MemoryStream(cipher)));
    }

    [Fact]
    public void UserCodeIsSixteenHexDigitsAndRejectsOtherInput()
    {
      UserCode code = new UserCode(new Guid("6f1c7f0e-2b0a-4c55-9d3e-0a8f6b1e2c47"), new Version(1, 2, 3, 4), "HOST");

      Assert.Matches("^[0-9A-F]{16}$", code.ToString());
      // Parsing accepts the code with a dash inserted after its fourth digit and prints it back
      // without one, so separators are not part of the value.
      Assert.Equal(code.ToString(), new UserCode(code.ToString().Insert(4, "-")).ToString());
      Assert.NotEqual(code.ToString(), new UserCode(new Guid("6f1c7f0e-2b0a-4c55-9d3e-0a8f6b1e2c47"), new Version(1, 2, 3, 4), "OTHER").ToString());
      UserCodeInvalidException ex = Assert.Throws<UserCodeInvalidException>(() => new UserCode("ZZZZ-ZZZZ-ZZZZ-ZZZZ"));
      Assert.False(string.IsNullOrEmpty(ex.Message));
    }

    [Fact]
    public void MissingKeyFileIsRefused()
    {
      // The random name is a directory that is never created, so the key file's parent is missing.
      // ThrowsAny then accepts any IOException subtype from Read.
      KeyFile key = new KeyFile(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), KeyFile.FileName));

      Assert.ThrowsAny<IOException>(() => key.Read(new UserCode("0123-4567-89AB-CDEF")));
      Assert.Null(key.DUACode);
    }

    [Fact]
    public void ForeignKeyFileIsRefused()
    {
      string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      // The file holds plain text that was never encrypted for this code. Read must fail with
      // CryptographicException and must not fill DUACode or RegistrationCode.
      File.WriteAllText(path, "This Pro.key was not issued for this user code.");
      KeyFile key = new KeyFile(path);

      Assert.Throws<CryptographicException>(() => key.Read(new UserCode("0123-4567-89AB-CDEF")));
      Assert.Null(key.DUACode);
      Assert.Null(key.RegistrationCode);
    }
  }
}
