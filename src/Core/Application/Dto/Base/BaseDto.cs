/*
 * Base transfer object holding only an integer Id, serializable for BinaryFormatter.
 */
using System;

namespace Ralrolio.Core.Application.Dto.Base
{
	[Serializable]
	public class BaseDto
	{
		public int Id { get; set; }
	}
}
