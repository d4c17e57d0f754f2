using System;
using System.Collections.Generic;
using System.Text;

namespace Jalvinor.CF.IO.OTDR
{
	/// <summary>
	/// This exception occurs when a read operation generates a warning, but not an error.
	/// </summary>
	public class FileWarningsException : ApplicationException
	{
		private List<Exception> mInnerWarnings;

		/// <summary>
		/// Constructor
		/// </summary>
		public FileWarningsException() : base() { }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Message"></param>
		public FileWarningsException(string Message) : base(Message) { }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="innerWarnings"></param>
		public FileWarningsException(IEnumerable<Exception> innerWarnings) : base(string.Empty)
		{
			// Copies the sequence, so later changes to the caller's collection are not seen; a
			// null sequence throws.
			mInnerWarnings = new List<Exception>(innerWarnings);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="innerWarnings"></param>
		public FileWarningsException(string message, IEnumerable<Exception> innerWarnings)
			: base(message)
		{
			mInnerWarnings = new List<Exception>(innerWarnings);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Message"></param>
		/// <param name="InnerException"></param>
		public FileWarningsException(string Message, Exception InnerException) : base(Message, InnerException) { }
		
		/// <summary>
		/// The exceptions related to this event.
		/// </summary>
		public List<Exception> InnerWarnings
		{
			get { return mInnerWarnings; }
		}

		/// <summary>
		/// Returns the message text appended with a list of messages from any exceptions that occurred.
		/// </summary>
		public override string Message
		{
			get
			{
				// An empty message falls back to ToString, so a warnings-only exception still
				// reports its warnings.
				if (base.Message == string.Empty)
					return ToString();
				else
					return base.Message;
			}
		}

		/// <summary>
		/// Returns the message text appended with a list of messages from any exceptions that occurred.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			// Uses base.Message rather than Message, since Message calls ToString when empty and
			// would recurse.
			if (base.Message != string.Empty)
				builder.Append(base.Message + "\n");

			// Null for constructors given no warnings; only the message, possibly empty, is
			// returned.
			if (InnerWarnings == null)
				return builder.ToString();

			if (InnerWarnings.Count == 1)
				builder.Append("Warning:\n");
			else
				builder.Append("Warnings:\n");

			foreach (Exception exception in InnerWarnings)
				builder.Append(exception.Message + "\n");

			return builder.ToString();
		}
	}
}
