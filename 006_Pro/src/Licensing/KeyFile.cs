/*
 * Stores a DUA code and a registration code in an encrypted file; by default the file is Pro.key,
 * relative to the current directory. Write binary-serializes the whole object into memory,
 * encrypts the bytes with AESCrypto keyed from a UserCode, then writes the file. Read reverses
 * these steps and copies only the two codes into the current instance, which keeps its own Path.
 * Read must get a UserCode with the same string form as the one used for the matching Write.
 */
using System;
using System.IO;
using System.Text;

namespace Pro.Licensing
{
  [Serializable()]
  public class KeyFile
  {
    public const String FileName = "Pro.key";

    private string _path;

    private string _duaCode;

    private string _registrationCode;

    public KeyFile()
      : this(null, null, null)
    {
    }

    public KeyFile(string path)
      : this(path, null, null)
    {
    }

    public KeyFile(string duacode, string registrationCode)
      : this(null, duacode, registrationCode)
    {
    }

    /// <summary>
    /// A null or empty path falls back to FileName.
    /// </summary>
    public KeyFile(string path, string duacode, string registrationCode)
    {
      if (String.IsNullOrEmpty (path))
      {
        _path = FileName;
      }
      else
      {
        _path = path;
      }
      _duaCode = duacode;
      _registrationCode = registrationCode;
    }

    public string Path
    {
    get { return _path; }
      set { _path = value; }
    }

    public string DUACode
    {
      get { return _duaCode; }
      set { _duaCode = value; }
    }

    public string RegistrationCode
    {
      get { return _registrationCode; }
      set { _registrationCode = value; }
    }

    public void Read(UserCode code)
    {
      // FileMode.Open throws FileNotFoundException when no file exists at _path.
      using (FileStream fs = new FileStream(_path, FileMode.Open))
      {
        Pro.Cryptography.AESCrypto aes = new Pro.Cryptography.AESCrypto(GetKey(code), GetIV(code));
        
        byte[] bytes = aes.Decrypt(fs);

        Pro.Serialization.BinarySerializer<KeyFile> serializer = new Pro.Serialization.BinarySerializer<KeyFile>();
        KeyFile key = serializer.Deserialize(bytes);

        this.DUACode = key.DUACode;
        this.RegistrationCode = key.RegistrationCode;

        fs.Close();
      }
    }

    public void Write(UserCode code)
    {
      using (MemoryStream mst = new MemoryStream())
      {
        Pro.Serialization.BinarySerializer<KeyFile> serializer = new Pro.Serialization.BinarySerializer<KeyFile>();
        serializer.Serialize(this, mst);

        Pro.Cryptography.AESCrypto aes = new Pro.Cryptography.AESCrypto(GetKey(code), GetIV(code));

        byte[] bytes = aes.Encrypt(mst);

        // FileMode.Create replaces any existing file at _path.
        using (FileStream fs = new FileStream(_path, FileMode.Create))
        {
          fs.Write(bytes, 0, bytes.Length);
          fs.Flush();
          fs.Close();
        }

        mst.Close();
      }
    }

    /// <summary>
    /// UserCode.ToString gives 16 hex characters, each one byte, so the key and the IV are each 16
    /// bytes.
    /// </summary>
    private byte[] GetKey(UserCode code)
    {
      return Encoding.Default.GetBytes(code.ToString());
    }

    private byte[] GetIV(UserCode code)
    {
      byte[] arrayIV = Encoding.Default.GetBytes(code.ToString());
      // The IV is the key's bytes in reverse order, so both come from the same code string.
      Array.Reverse(arrayIV);
      return arrayIV;
    }
  }
}
