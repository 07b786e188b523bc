/*
 * Implements IBaseService on the client by forwarding each operation to the server through
 * InvokationService.Invoke. Each operation sends TService's assembly-qualified name, the
 * operation's own name as a string, and its arguments wrapped in an object array. Results come
 * back deserialized as the declared return type.
 */
using Ralrolio.Core.Application.Dto.Base;
using Ralrolio.Core.Application.Interfaces;
using Ralrolio.Core.Domain;
using Ralrolio.Core.Domain.Entities;
using System.Collections.Generic;


namespace Ralrolio.Evolution.WCF.Client
{
	/// <summary>
	/// Uses TDto as both the detail and the list DTO, so GetAll returns IList&lt;TDto&gt;.
	/// </summary>
	public class RemoteBaseService<TEntity, TDto, TService> : RemoteBaseService<TEntity, TDto, TDto, TService>,
		IBaseService<TDto>
		where TEntity : Entity
		where TDto : BaseDto, new()
	{
		public RemoteBaseService(IConfigurationProvider configurationProvider) : base(configurationProvider)
		{
		   
		}
	}

	/// <summary>
	/// TService has no constraint; it only supplies the type name that every call targets on the
	/// server.
	/// </summary>
	public class RemoteBaseService<TEntity, TDto, TListDto, TService> : InvokationService, IBaseService<TDto, TListDto>
		where TEntity : Entity
		where TDto : BaseDto, new()
		where TListDto : BaseDto, new()
	{
		public RemoteBaseService(IConfigurationProvider configurationProvider) : base(configurationProvider)
		{			
		  
		}

        public void BeforeDelete(int entityId)
		{
			// Void operations use Invoke<object> and ignore the result, but TreatResult still
			// rethrows any server exception.
			Invoke<object>(typeof(TService).AssemblyQualifiedName, "BeforeDelete", new object[] { entityId });
		}

		public TEntity EntityFromDto(TDto dto)
		{
			return Invoke<TEntity>(typeof(TService).AssemblyQualifiedName, "EntityFromDto", new object[] { dto });
		}

		public void CheckDuplicateEntity(TDto dto)
		{
			Invoke<object>(typeof(TService).AssemblyQualifiedName, "CheckDuplicateEntity", new object[] { dto });
        }

		public TDto Clone(int id)
		{
			return Invoke<TDto>(typeof(TService).AssemblyQualifiedName, "Clone", new object[] { id });
		}

		public void Delete(int entityId)
		{
			Invoke<object>(typeof(TService).AssemblyQualifiedName, "Delete", new object[] { entityId });
		}

		public IList<TListDto> GetAll()
		{
			// The empty argument array is sent as a null payload, and the server receives
			// TListDto's type name rather than the list's.
			return Invoke<IList<TListDto>>(typeof(TService).AssemblyQualifiedName, "GetAll", new object[] { });
		}

		public TDto GetById(int entityId)
		{
			return Invoke<TDto>(typeof(TService).AssemblyQualifiedName, "GetById", new object[] { entityId });
		}

		public int GetFirstId()
		{
			// A missing result deserializes to default, so this returns 0 when the server sends
			// none.
			return Invoke<int>(typeof(TService).AssemblyQualifiedName, "GetFirstId", new object[] { });
		}

		public TDto NewDto()
		{
			return Invoke<TDto>(typeof(TService).AssemblyQualifiedName, "NewDto", new object[] { });
		}

		public TDto SaveOrUpdate(TDto dtoObject)
		{
			return Invoke<TDto>(typeof(TService).AssemblyQualifiedName, "SaveOrUpdate", new object[] { dtoObject });
        }

		public bool Validate(TDto dto)
		{
			return Invoke<bool>(typeof(TService).AssemblyQualifiedName, "Validate", new object[] { dto });
		}

		public void WithRepositoryFactory(IRepositoryFactory repositoryFactory)
		{
			Invoke<object>(typeof(TService).AssemblyQualifiedName, "WithRepositoryFactory", new object[] { repositoryFactory });
        }
	}
}
