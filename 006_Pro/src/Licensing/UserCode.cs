/*
 * Produces and parses an eight-byte code written as 16 uppercase hex characters. The first
 * constructor parses a typed code, with dashes optional. The other two derive the bytes from a
 * Guid, a Version and a license string, which is the machine name by default. They hash each input
 * with SHA-256, XOR the three hashes and fold the result to eight bytes. ToString writes the hex
 * form without dashes, which the parsing constructor accepts back.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Globalization;

namespace Pro.Licensing
{
  public class UserCode
  {
    public static readonly string DefaultLicense = System.Environment.MachineName;

    public const Int32 Size = 16;

    public const string Mask = ">AAAA-AAAA-AAAA-AAAA";

    private const char Separator = '-';

    private Guid _guid;

    private Version _version;

    private string _license;

    private byte[] _code;
    
    public UserCode (string code)
    {
      // Dashes are removed before the length check, so "0A1B-2C3D-4E5F-6071" becomes
      // "0A1B2C3D4E5F6071". A null code throws NullReferenceException here, outside the try block.
      if (code.Contains(Separator.ToString()))
      {
        code = code.Replace(Separator.ToString(), String.Empty);
      }

      if (code.Length != Size)
      {
        throw new UserCodeInvalidException();
      }

      int n;

      try
      {
        _code = new byte[(Size >> 1)];
        for (n = 0; n < _code.Length; n++)
        {
          // Character pair n fills byte n, so "0A" gives 10. A non-hex pair makes Parse throw, and
          // the catch rethrows it as UserCodeInvalidException.
          _code[n] = Byte.Parse(code.Substring(n * 2, 2), NumberStyles.HexNumber);
        }
      }
      catch
      {
        throw new UserCodeInvalidException();
      }
    }

    public UserCode (Guid guid, Version version) : this(guid, version, DefaultLicense)
    {
    }

    public UserCode (Guid guid, Version version, string license)
    {
      _guid = guid;
      _version = version;
      _license = license;
      _code = GenerateCode();
    }
    
    /// <summary>
    /// Returns the internal array itself, so any change the caller makes to it alters this code.
    /// </summary>
    public byte[] ToByteArray ()
    {
      return _code;
    }

    public override String ToString ()
    {
      String code = String.Empty;

      foreach (Byte value in _code)
      {
        code += value.ToString("X2");
      }

      return code;
    }

    private byte[] GenerateCode()
    {
      SHA256 sha256 = SHA256.Create();
      
      byte[] lbyGuid = sha256.ComputeHash(_guid.ToByteArray());

      byte[] lbyVersion = new Byte[Size];
      // Each int takes four bytes, at offsets 0, 4, 8 and 12. A Build or Revision that was never
      // set is -1 and contributes FF bytes.
      BitConverter.GetBytes(_version.Major).CopyTo(lbyVersion, 0);
      BitConverter.GetBytes(_version.Minor).CopyTo(lbyVersion, 4);
      BitConverter.GetBytes(_version.Build).CopyTo(lbyVersion, 8);
      BitConverter.GetBytes(_version.Revision).CopyTo(lbyVersion, 12);
      lbyVersion = sha256.ComputeHash(lbyVersion);

      byte[] lbyLicence = sha256.ComputeHash(Encoding.Default.GetBytes(_license));

      byte[] lbyHash = new byte[32];
      for (int i = 0; i < lbyHash.Length; i++)
      {
        lbyHash[i] = (byte)((lbyGuid[i] ^ lbyVersion[i] ^ lbyLicence[i]));
      }

      byte[] code = new byte[8];
      // Folds 32 bytes into 8 as code[k] = hash[k] ^ hash[k+8] ^ hash[k+16] ^ hash[k+24]; for
      // example, hash byte 9 lands in code[1].
      for (int i = 0; i < lbyHash.Length; i++)
      {
        code[i % code.Length] = (byte)(code[i % code.Length] ^ lbyHash[i]);
      }
      return code;
    }
  }
}
