/*
 * The single exception in the Profesionales namespace, deriving straight from CoreDomainException
 * with only a message and the protected constructor BinaryFormatter uses to rebuild it.
 */
using System;
using System.Runtime.Serialization;
using Ralrolio.Core.Domain.Exceptions;

namespace Ralrolio.Evolution.Laboral.Domain.Exceptions.Profesionales
{
	[Serializable]
	public class TrabajadorProfesionalHasFacturasException : CoreDomainException
	{
		public TrabajadorProfesionalHasFacturasException(string message) : base(message) { }
		protected TrabajadorProfesionalHasFacturasException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
