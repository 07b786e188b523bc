/*
 * Exceptions in the Trabajadores namespace: three direct CoreDomainException subclasses that carry
 * only a message and that BinaryFormatter rebuilds through their protected constructors.
 */
using System;
using System.Runtime.Serialization;
using Ralrolio.Core.Domain.Exceptions;

namespace Ralrolio.Evolution.Laboral.Domain.Exceptions.Trabajadores
{
	[Serializable]
	public class BonificacionAlreadyAddedException : CoreDomainException
	{
		public BonificacionAlreadyAddedException(string message) : base(message) { }
		protected BonificacionAlreadyAddedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class TrabajadorNoTieneFichaActivaException : CoreDomainException
	{
		public TrabajadorNoTieneFichaActivaException(string message) : base(message) { }
		protected TrabajadorNoTieneFichaActivaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class TrabajadorTieneMasDeUnaFichaActivaException : CoreDomainException
	{
		public TrabajadorTieneMasDeUnaFichaActivaException(string message) : base(message) { }
		protected TrabajadorTieneMasDeUnaFichaActivaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
