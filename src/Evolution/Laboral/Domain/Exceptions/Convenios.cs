/*
 * The single exception in the Convenios namespace, a direct CoreDomainException subclass that
 * carries only a message and that BinaryFormatter can rebuild.
 */
using System;
using System.Runtime.Serialization;
using Ralrolio.Core.Domain.Exceptions;

namespace Ralrolio.Evolution.Laboral.Domain.Exceptions.Convenios
{
	[Serializable]
	public class ConvenioVigenteException : CoreDomainException
	{
		public ConvenioVigenteException(string message) : base(message) { }
		protected ConvenioVigenteException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
