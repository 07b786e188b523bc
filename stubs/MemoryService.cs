// Stand-in for the server side of the program's CRUD services: an in-memory IBaseService that the
// stand-in server runs when the client's RemoteBaseService calls it.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Ralrolio.Core.Application.Dto.Base;
using Ralrolio.Core.Application.Interfaces;
using Ralrolio.Core.Domain;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Infraestructure.Utils;
using DuplicateException = Ralrolio.Core.Domain.Exceptions.DuplicateException;
using ValidationException = Ralrolio.Core.Domain.Exceptions.ValidationException;

namespace Ralrolio.Evolution.WCF.StandIn
{
	public class MemoryService<TEntity, TDto> : IBaseService<TDto>
		where TEntity : Entity, new()
		where TDto : BaseDto, new()
	{
		static readonly SortedDictionary<int, TDto> Store = new SortedDictionary<int, TDto>();
		static int _lastId;

		public TDto NewDto()
		{
			return new TDto();
		}

		public TDto SaveOrUpdate(TDto dtoObject)
		{
			if (dtoObject.Id == 0)
				dtoObject.Id = ++_lastId;
			Store[dtoObject.Id] = dtoObject;
			return dtoObject;
		}

		public IList<TDto> GetAll()
		{
			return Store.Values.ToList();
		}

		public TDto GetById(int entityId)
		{
			return Store.TryGetValue(entityId, out var dto) ? dto : null;
		}

		public int GetFirstId()
		{
			return Store.Keys.FirstOrDefault();
		}

		public TDto Clone(int id)
		{
			var copy = SerializationManager.Deserialize<TDto>(SerializationManager.Serialize(Store[id]));
			copy.Id = 0;
			return copy;
		}

		public void BeforeDelete(int entityId)
		{
			if (!Store.ContainsKey(entityId))
				throw new ValidationException("No existe el elemento " + entityId);
		}

		public void Delete(int entityId)
		{
			BeforeDelete(entityId);
			Store.Remove(entityId);
		}

		public bool Validate(TDto dto)
		{
			return Validator.TryValidateObject(dto, new ValidationContext(dto), null, true);
		}

		public void CheckDuplicateEntity(TDto dto)
		{
			var properties = typeof(TDto).GetProperties().Where(p => p.Name != nameof(BaseDto.Id)).ToList();
			if (Store.Values.Any(stored => stored.Id != dto.Id && properties.All(p => Equals(p.GetValue(stored), p.GetValue(dto)))))
				throw new DuplicateException("Ya existe un elemento con los mismos datos");
		}

		public TEntity EntityFromDto(TDto dto)
		{
			return new TEntity { Id = dto.Id };
		}

		public void WithRepositoryFactory(IRepositoryFactory repositoryFactory)
		{
		}
	}
}
