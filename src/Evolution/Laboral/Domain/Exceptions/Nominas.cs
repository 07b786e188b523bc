/*
 * Exceptions for the Nominas namespace: 20 classes, each deriving directly from
 * CoreDomainException and holding nothing but a message. None derives from another, so a catch for
 * one never catches a sibling. Code that must handle several has to list them, or catch
 * CoreDomainException, which also takes in every other domain error. Each class is [Serializable]
 * and has the protected (SerializationInfo, StreamingContext) constructor, so SerializationManager
 * can turn it into bytes with BinaryFormatter and rebuild it.
 */
using System;
using System.Runtime.Serialization;
using Ralrolio.Core.Domain.Exceptions;

namespace Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas
{
	/// <summary>
	/// SerializableAttribute is not inherited, so a class derived from any exception here needs its
	/// own [Serializable] and serialization constructor to pass through BinaryFormatter.
	/// </summary>
	[Serializable]
	public class CentroNoTieneCuentaCotizacionActivaException : CoreDomainException
	{
		public CentroNoTieneCuentaCotizacionActivaException(string message) : base(message) { }
		/// <summary>
		/// BinaryFormatter restores only what Exception.GetObjectData wrote, so a field added to a
		/// class here would come back empty unless GetObjectData is overridden to write it and this
		/// constructor reads it back.
		/// </summary>
		protected CentroNoTieneCuentaCotizacionActivaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class CentroSinCnaeException : CoreDomainException
	{
		public CentroSinCnaeException(string message) : base(message) { }
		protected CentroSinCnaeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class CentroSinRegimenLaboralException : CoreDomainException
	{
		public CentroSinRegimenLaboralException(string message) : base(message) { }
		protected CentroSinRegimenLaboralException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class CentroTieneMasDeUnaCuentaCotizacionActivaException : CoreDomainException
	{
		public CentroTieneMasDeUnaCuentaCotizacionActivaException(string message) : base(message) { }
		protected CentroTieneMasDeUnaCuentaCotizacionActivaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class CnaeSinPorcentajeException : CoreDomainException
	{
		public CnaeSinPorcentajeException(string message) : base(message) { }
		protected CnaeSinPorcentajeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class DatosContratoSinTarifaException : CoreDomainException
	{
		public DatosContratoSinTarifaException(string message) : base(message) { }
		protected DatosContratoSinTarifaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class FichaSinContratoException : CoreDomainException
	{
		public FichaSinContratoException(string message) : base(message) { }
		protected FichaSinContratoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class FichaSinDatosContratoException : CoreDomainException
	{
		public FichaSinDatosContratoException(string message) : base(message) { }
		protected FichaSinDatosContratoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoExistePorcentajesDeCotizacionEnElPeriodoException : CoreDomainException
	{
		public NoExistePorcentajesDeCotizacionEnElPeriodoException(string message) : base(message) { }
		protected NoExistePorcentajesDeCotizacionEnElPeriodoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// When a try lists one of these and CoreDomainException, the specific catch must come first;
	/// C# rejects a catch placed after one for its base class.
	/// </summary>
	[Serializable]
	public class NoHayCalendarioException : CoreDomainException
	{
		public NoHayCalendarioException(string message) : base(message) { }
		protected NoHayCalendarioException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoHayDiasAltaException : CoreDomainException
	{
		public NoHayDiasAltaException(string message) : base(message) { }
		protected NoHayDiasAltaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSePuedeCalcularBaseCotizacionesException : CoreDomainException
	{
		public NoSePuedeCalcularBaseCotizacionesException(string message) : base(message) { }
		protected NoSePuedeCalcularBaseCotizacionesException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSePuedeCalcularImporteConceptoException : CoreDomainException
	{
		public NoSePuedeCalcularImporteConceptoException(string message) : base(message) { }
		protected NoSePuedeCalcularImporteConceptoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSePuedeCalcularLaPrestacionEIndemnizacionExceptionException : CoreDomainException
	{
		public NoSePuedeCalcularLaPrestacionEIndemnizacionExceptionException(string message) : base(message) { }
		protected NoSePuedeCalcularLaPrestacionEIndemnizacionExceptionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSePuedeCalcularLaProrrataDeLasPagasExtraException : CoreDomainException
	{
		public NoSePuedeCalcularLaProrrataDeLasPagasExtraException(string message) : base(message) { }
		protected NoSePuedeCalcularLaProrrataDeLasPagasExtraException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSePuedeCalcularLosDiasDeLaNominaException : CoreDomainException
	{
		public NoSePuedeCalcularLosDiasDeLaNominaException(string message) : base(message) { }
		protected NoSePuedeCalcularLosDiasDeLaNominaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// BinaryFormatter writes each type's full name and assembly, so renaming a class here or
	/// moving it to another namespace stops bytes written earlier from deserializing.
	/// </summary>
	[Serializable]
	public class NoSePuedeCalcularNominaSalariosTramitacionException : CoreDomainException
	{
		public NoSePuedeCalcularNominaSalariosTramitacionException(string message) : base(message) { }
		protected NoSePuedeCalcularNominaSalariosTramitacionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSePuedeGenerarNominaException : CoreDomainException
	{
		public NoSePuedeGenerarNominaException(string message) : base(message) { }
		protected NoSePuedeGenerarNominaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSePuedeInstaciarConceptoDeNominaException : CoreDomainException
	{
		public NoSePuedeInstaciarConceptoDeNominaException(string message) : base(message) { }
		protected NoSePuedeInstaciarConceptoDeNominaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class TrabajadorSinConceptosSalarialesException : CoreDomainException
	{
		public TrabajadorSinConceptosSalarialesException(string message) : base(message) { }
		protected TrabajadorSinConceptosSalarialesException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
