/*
 * Memberless interface passed to IBaseService.WithRepositoryFactory; the tests pass null.
 */
namespace Ralrolio.Core.Domain
{
	public interface IRepositoryFactory
	{
	}
}
