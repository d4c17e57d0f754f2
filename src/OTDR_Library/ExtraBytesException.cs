/*
 * Defines an exception type that adds no state of its own; each constructor only passes its
 * message and inner exception to ApplicationException.
 */
using System;

namespace Jalvinor.CF.IO.OTDR
{
    public class ExtraBytesException : ApplicationException
    {
        public ExtraBytesException()
            : base()
        {
        }

        public ExtraBytesException(string Message)
            : base(Message)
        {
        }

        public ExtraBytesException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
        }
    }
}
