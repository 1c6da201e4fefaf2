using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Identifies a document by its type and number; equal when both are equal, so it can key a
    /// dictionary.
    /// </summary>
    public struct DocumentKey : IEquatable<DocumentKey>
    {
        public DocumentKey(TypeDocument typeDocument, string numeroDocument)
        {
            TypeDocument = typeDocument;
            NumeroDocument = numeroDocument;
        }

        public TypeDocument TypeDocument { get; }
        public string NumeroDocument { get; }

        public bool Equals(DocumentKey other)
        {
            return TypeDocument == other.TypeDocument && string.Equals(NumeroDocument, other.NumeroDocument);
        }

        public override bool Equals(object obj)
        {
            return obj is DocumentKey other && Equals(other);
        }

        public override int GetHashCode()
        {
            return ((int)TypeDocument * 397) ^ (NumeroDocument?.GetHashCode() ?? 0);
        }
    }
}
