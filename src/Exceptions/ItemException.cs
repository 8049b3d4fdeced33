/*
 * Two exception types for item lookups. ItemNotFoundException reports a missing item and
 * DuplicateException reports an item that already exists. Each offers the standard message,
 * inner-exception and serialization constructors, plus a convenience constructor that builds its
 * message from an item id.
 */
using System;
using System.Runtime.Serialization;

namespace TorroRa.Objects.Exceptions
{
    public class ItemNotFoundException : Exception
    {
        /// <summary>
        /// For example, an id of 42 gives the message "No item found with id 42".
        /// </summary>
        public ItemNotFoundException(int itemId) :
            base($"No item found with id {itemId}")
        { }

        /// <summary>
        /// Protected serialization constructor, so it can only be reached from this class or a
        /// subclass.
        /// </summary>
        protected ItemNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        public ItemNotFoundException(string message) : base(message)
        { }

        public ItemNotFoundException(string message, Exception innerException) : base(message, innerException)
        { }
    }

    public class DuplicateException : Exception
    {
        /// <summary>
        /// For example, an id of 7 gives the message "An Item already exists with id 7".
        /// </summary>
        public DuplicateException(int itemId) :
            base($"An Item already exists with id {itemId}")
        { }

        protected DuplicateException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        public DuplicateException(string message) : base(message)
        { }

        public DuplicateException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
