/*
 * Channel settings for the client: URL, binding name, authentication kind and call timeout in
 * seconds, whose effect on the binding ConfigurationTests checks.
 */
namespace Ralrolio.Evolution.Configuration
{
	public class Configuration
	{
		public ChannelSettings ChannelSettings { get; set; }
	}

	public class ChannelSettings
	{
		public string URL { get; set; }
		public string Binding { get; set; }
		public ChannellAuthentication Authentication { get; set; }
		/// <summary>Segundos</summary>
		public int CallTimeout { get; set; }
	}

	public enum ChannellAuthentication
	{
		None,
		Windows
	}
}
