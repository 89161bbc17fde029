using System;
using ICSharpCode.SharpZipLib;

namespace ICSharpCode.SharpZipLib
{
    /// <summary>
    /// SharpZipBaseException is the base exception class for SharpZipLib.
    /// All exceptions thrown by SharpZipLib inherit from this class.
    /// </summary>
	class SharpZipBaseException : Exception
	{
		/// <summary>
		/// Initializes a new instance of SharpZipBaseException.
		/// </summary>
		public SharpZipBaseException()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of SharpZipBaseException with its message string.
		/// </summary>
		/// <param name="message">A <see cref="String"/> that describes the error.</param>
		public SharpZipBaseException(string message) : base(message)
		{
		}
	
		/// <summary>
		/// Initializes a new instance of SharpZipBaseException with its message 
		/// string and a base exception.
		/// </summary>
		/// <param name="message">A <see cref="String"/> that describes the error.</param>
		/// <param name="innerException">The <see cref="Exception"/> instance that caused the exception.</param>
		public SharpZipBaseException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
