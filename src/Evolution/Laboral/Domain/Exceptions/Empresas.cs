/*
 * Exceptions in the Empresas namespace, both direct CoreDomainException subclasses with only a
 * message and the protected constructor BinaryFormatter uses. Neither derives from the other, so
 * each is caught by its own type or through CoreDomainException.
 */
using System;
using System.Runtime.Serialization;
using Ralrolio.Core.Domain.Exceptions;

namespace Ralrolio.Evolution.Laboral.Domain.Exceptions.Empresas
{
	[Serializable]
	public class EmpresaHasTrabajadoresException : CoreDomainException
	{
		public EmpresaHasTrabajadoresException(string message) : base(message) { }
		protected EmpresaHasTrabajadoresException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoExisteInfoEmpresaLaboralException : CoreDomainException
	{
		public NoExisteInfoEmpresaLaboralException(string message) : base(message) { }
		protected NoExisteInfoEmpresaLaboralException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
