/*
 * Base domain entity with only an integer Id, serializable like BaseDto.
 */
using System;

namespace Ralrolio.Core.Domain.Entities
{
	[Serializable]
	public class Entity
	{
		public int Id { get; set; }
	}
}
