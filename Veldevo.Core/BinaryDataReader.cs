/*
 * Reads back from a byte array the values a BinaryDataWriter wrote. A TimeSpan is read from its
 * Int64 ticks, and an integer list from an Int32 count followed by that many Int32 items. Nothing
 * marks the fields, so the reads must follow the order of the writes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Veldevo.Core
{
    /// <summary>
    /// Reads the values written by BinaryDataWriter, in the same order.
    /// </summary>
    public class BinaryDataReader : IDisposable
    {
        private readonly BinaryReader _reader;

        public BinaryDataReader(byte[] data)
        {
            // A null array throws here, at construction.
            _reader = new BinaryReader(new MemoryStream(data ?? throw new ArgumentNullException(nameof(data))));
        }

        public TimeSpan ReadTime()
        {
            return new TimeSpan(_reader.ReadInt64());
        }

        public int[] ReadInt32Array()
        {
            return ReadInt32List().ToArray();
        }

        public List<int> ReadInt32List()
        {
            // A count of 0, which the writer also writes for a null list, gives an empty list. A
            // negative count makes the List constructor throw, and data that ends too early makes
            // BinaryReader throw EndOfStreamException.
            int count = _reader.ReadInt32();
            var values = new List<int>(count);
            for (int i = 0; i < count; i++)
            {
                values.Add(_reader.ReadInt32());
            }
            return values;
        }

        public void Dispose()
        {
            // Disposing the BinaryReader also closes the MemoryStream it wraps.
            _reader.Dispose();
        }
    }
}
