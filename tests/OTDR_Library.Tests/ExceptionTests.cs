/*
 * Checks that ExtraBytesException keeps its message and cause and is caught as an
 * ApplicationException, and how FileWarningsException forms Message and ToString from its warnings
 * and any message of its own.
 */
using System;
using Xunit;

namespace Jalvinor.CF.IO.OTDR.Tests
{
	public class ExceptionTests
	{
		[Fact]
		public void ExtraBytesIsCaughtAsApplicationExceptionWithItsCause()
		{
			Exception cause = new Exception("cause");
			ApplicationException caught = Assert.ThrowsAny<ApplicationException>(
				new Action(() => throw new ExtraBytesException("12 extra bytes", cause)));

			Assert.IsType<ExtraBytesException>(caught);
			Assert.Equal("12 extra bytes", caught.Message);
			Assert.Same(cause, caught.InnerException);
		}

		[Fact]
		public void WarningsWithoutMessageAreListedUnderPluralHeading()
		{
			Exception[] warnings = { new Exception("a"), new Exception("b") };
			FileWarningsException caught = Assert.Throws<FileWarningsException>(
				new Action(() => throw new FileWarningsException(warnings)));

			Assert.Equal(warnings, caught.InnerWarnings);
			// With no message of its own, the message is the plural heading, then each warning's
			// message, each followed by a newline.
			Assert.Equal("Warnings:\na\nb\n", caught.Message);
		}

		[Fact]
		public void OneWarningHasSingularHeading()
		{
			FileWarningsException exception = new FileWarningsException(new[] { new Exception("a") });

			Assert.Equal("Warning:\na\n", exception.Message);
		}

		[Fact]
		public void OwnMessageIsMessageAndStandsAboveListInToString()
		{
			FileWarningsException exception = new FileWarningsException("read", new[] { new Exception("a") });

			Assert.Equal("read", exception.Message);
			// ToString puts the message given to the constructor on its own line, above the
			// warning list.
			Assert.Equal("read\nWarning:\na\n", exception.ToString());
		}

		[Fact]
		public void WithoutWarningsOnlyMessageIsReported()
		{
			FileWarningsException exception = new FileWarningsException("read");

			Assert.Equal("read", exception.Message);
			// Without warnings, no heading is added, so only the message and a newline remain.
			Assert.Equal("read\n", exception.ToString());
		}
	}
}
