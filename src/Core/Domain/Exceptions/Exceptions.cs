/*
 * Domain exception hierarchy in which every class derives from CoreDomainException, so one catch
 * handles any domain failure and a subclass catch handles one kind. Each class only passes its
 * message to Exception and adds the protected serialization constructor. With [Serializable], that
 * lets BinaryFormatter turn the exception into bytes and rebuild it.
 */
using System;
using System.Runtime.Serialization;

namespace Ralrolio.Core.Domain.Exceptions
{
	[Serializable]
	public class CoreDomainException : Exception
	{
		public CoreDomainException(string message) : base(message) { }
		/// <summary>
		/// BinaryFormatter rebuilds an ISerializable object through this constructor and throws
		/// SerializationException if it is missing; each subclass needs its own, since constructors
		/// aren't inherited.
		/// </summary>
		protected CoreDomainException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class DuplicateException : CoreDomainException
	{
		/// <summary>
		/// MemoryService.CheckDuplicateEntity throws this when another stored item has equal values
		/// in every property except Id.
		/// </summary>
		public DuplicateException(string message) : base(message) { }
		protected DuplicateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class InfraestructureDataException : CoreDomainException
	{
		public InfraestructureDataException(string message) : base(message) { }
		protected InfraestructureDataException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class InitializationException : CoreDomainException
	{
		public InitializationException(string message) : base(message) { }
		protected InitializationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class ValidationException : CoreDomainException
	{
		/// <summary>
		/// Not System.ComponentModel.DataAnnotations.ValidationException; a file that imports both,
		/// as MemoryService does, has to alias this one.
		/// </summary>
		public ValidationException(string message) : base(message) { }
		protected ValidationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class ParseException : CoreDomainException
	{
		public ParseException(string message) : base(message) { }
		protected ParseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class ReferenceConstraintException : CoreDomainException
	{
		public ReferenceConstraintException(string message) : base(message) { }
		protected ReferenceConstraintException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class ReportEmptyException : CoreDomainException
	{
		public ReportEmptyException(string message) : base(message) { }
		protected ReportEmptyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class UnauthorizedException : CoreDomainException
	{
		public UnauthorizedException(string message) : base(message) { }
		protected UnauthorizedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
