/*
 * One static session token for the whole process, shared by every thread.
 */
using System;

namespace Ralrolio.Core.Domain
{
	public static class VariablesAccesibles
	{
		public static Guid SessionToken { get; set; }
	}
}
