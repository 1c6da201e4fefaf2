/*
 * Converts objects of type T to and from BinaryFormatter bytes held in an array, a file or any
 * stream. The array and file overloads open a matching stream and delegate to the Stream
 * overloads, which do the formatting.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Pro.Serialization
{
  /// <summary>
  /// Serializes and de-serializes an object as a binary.
  /// </summary>
  /// <typeparam name="T">Type of the object</typeparam>
  public class BinarySerializer<T>
  {
    public BinarySerializer()
    {
    }
    
    //deserialize
    //--------------------------------------------------------------
    public T Deserialize(Byte[] bytes)
    {
      T value;

      using (MemoryStream ms = new MemoryStream(bytes))
      {
        value = Deserialize(ms);
        ms.Close();
      }

      return value;
    }

    public T Deserialize(string path)
    {
      T value;

      using (FileStream fs = new FileStream(path, FileMode.Open))
      {
        value = Deserialize(fs);
        fs.Close();
      }

      return value;
    }

    public T Deserialize(Stream stream)
    {
      T value;

      BinaryFormatter formatter = new BinaryFormatter();
      // The cast throws InvalidCastException when the stream holds a graph of another type. For
      // Serialize, T must be marked serializable.
      value = (T)formatter.Deserialize(stream);

      return value;
    }
    // serialize
    //--------------------------------------------------------------
    public Byte[] Serialize(T obj)
    {
      Byte[] byteArray = null;

      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(obj, ms);
        // ToArray copies only the bytes written, whatever the stream's buffer capacity.
        byteArray = ms.ToArray();
        ms.Close();
      }

      return byteArray;
    }
    
    public void Serialize(T obj, string path)
    {
      // FileMode.Create overwrites any existing file at path.
      using (FileStream fs = new FileStream(path, FileMode.Create))
      {
        Serialize(obj, fs);
        fs.Close();
      }
    }
    
    public void Serialize(T obj, Stream stream)
    {
      BinaryFormatter formatter = new BinaryFormatter();

      formatter.Serialize(stream, (object)obj);
    }
  }
}
