/*
 * Returns configuration as an untyped object; both implementations shown return a Configuration.
 */
namespace Ralrolio.Core.Domain
{
	public interface IConfigurationProvider
	{
		object GetConfiguration();
	}
}
