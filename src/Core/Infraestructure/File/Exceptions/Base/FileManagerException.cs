/*
 * Base of the file exceptions, separate from CoreDomainException, so handlers for domain errors
 * don't catch it.
 */
using System;
using System.Runtime.Serialization;

namespace Ralrolio.Core.Infraestructure.File.Exceptions.Base
{
	[Serializable]
	public class FileManagerException : Exception
	{
		public FileManagerException(string message) : base(message) { }
		protected FileManagerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
