/*
 * Wraps each command-line argument as a warning in a FileWarningsException and prints its message,
 * then prints an ExtraBytesException's message and, beneath it, that warnings exception's message
 * as its cause.
 */
using System;
using System.Linq;

namespace Jalvinor.CF.IO.OTDR.Example
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			FileWarningsException warnings = null;
			try
			{
				throw new FileWarningsException(args.Select(text => new Exception(text)));
			}
			catch (FileWarningsException exception)
			{
				warnings = exception;
				Console.Write(exception.Message);
			}

			try
			{
				throw new ExtraBytesException("The file holds bytes past the last block.", warnings);
			}
			catch (ApplicationException exception)
			{
				Console.WriteLine(exception.Message);
				// InnerException is the warnings caught above, which is never null because the
				// first throw always runs.
				Console.Write(exception.InnerException.Message);
			}
		}
	}
}
