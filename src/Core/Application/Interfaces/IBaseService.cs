/*
 * Contract for CRUD-style services over a DTO, where GetAll may return a separate list type. The
 * one-parameter form uses the DTO for lists too, and MemoryService implements that form.
 */
using System.Collections.Generic;
using Ralrolio.Core.Domain;

namespace Ralrolio.Core.Application.Interfaces
{
	public interface IBaseService<TDto> : IBaseService<TDto, TDto>
	{
	}

	public interface IBaseService<TDto, TListDto>
	{
		void BeforeDelete(int entityId);
		void CheckDuplicateEntity(TDto dto);
		TDto Clone(int id);
		void Delete(int entityId);
		IList<TListDto> GetAll();
		TDto GetById(int entityId);
		int GetFirstId();
		TDto NewDto();
		TDto SaveOrUpdate(TDto dtoObject);
		bool Validate(TDto dto);
		void WithRepositoryFactory(IRepositoryFactory repositoryFactory);
	}
}
