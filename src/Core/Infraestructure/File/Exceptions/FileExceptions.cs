/*
 * File-manager errors, each deriving from FileManagerException so one catch covers them all.
 */
using System;
using System.Runtime.Serialization;
using Ralrolio.Core.Infraestructure.File.Exceptions.Base;

namespace Ralrolio.Core.Infraestructure.File.Exceptions
{
	[Serializable]
	public class FileAlreadyExistsException : FileManagerException
	{
		public FileAlreadyExistsException(string message) : base(message) { }
		protected FileAlreadyExistsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class FileNotFoundException : FileManagerException
	{
		public FileNotFoundException(string message) : base(message) { }
		protected FileNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class SecurityException : FileManagerException
	{
		public SecurityException(string message) : base(message) { }
		protected SecurityException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
