/*
 * Exception type with three constructors: no arguments, a message, and a message with an inner
 * exception.
 */
using System;

namespace Ralrolio.Evolution.WCF.Client
{
	public class RemoteException : Exception
	{
		public RemoteException() { }
		public RemoteException(string message) : base(message) { }
		public RemoteException(string message, Exception inner) : base(message, inner) { }
	}
}
