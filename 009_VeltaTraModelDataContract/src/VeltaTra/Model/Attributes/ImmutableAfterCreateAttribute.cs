/*
 * Defines a property attribute that holds one message string, exposed read-only through Message.
 */
using System;

namespace VeltaTra.Model.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ImmutableAfterCreateAttribute : Attribute
    {
        /// <summary>
        /// The message is stored as given; this constructor does not check it for null or empty.
        /// </summary>
        public ImmutableAfterCreateAttribute(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
