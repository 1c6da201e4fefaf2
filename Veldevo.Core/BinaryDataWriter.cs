using System;
using System.Collections.Generic;
using System.IO;

namespace Veldevo.Core
{
    /// <summary>
    /// Writes values into a byte array: a TimeSpan as its ticks (Int64), a list of integers as its
    /// count (Int32) followed by the items (Int32 each), little-endian. Read back by BinaryDataReader.
    /// </summary>
    public class BinaryDataWriter : IDisposable
    {
        private readonly MemoryStream _stream = new MemoryStream();
        private readonly BinaryWriter _writer;

        public BinaryDataWriter()
        {
            _writer = new BinaryWriter(_stream);
        }

        public void Write(TimeSpan value)
        {
            _writer.Write(value.Ticks);
        }

        public void Write(int[] values)
        {
            Write((IList<int>)values ?? new int[0]);
        }

        public void Write(List<int> values)
        {
            Write((IList<int>)values ?? new int[0]);
        }

        private void Write(IList<int> values)
        {
            _writer.Write(values.Count);
            foreach (var value in values)
            {
                _writer.Write(value);
            }
        }

        public byte[] GetData()
        {
            _writer.Flush();
            return _stream.ToArray();
        }

        public void Dispose()
        {
            _writer.Dispose();
        }
    }
}
