/*
 * Checks how ChannelSettings shape the client without a working server. A missing URL or binding
 * must fail with a fixed Spanish message, and the binding the client builds must follow the URL
 * scheme, the authentication and the call timeout. The addresses use port 1 rather than the
 * ServerFixture port, and this class is outside the "server" collection.
 */
using System;
using System.ServiceModel;
using Ralrolio.Evolution.Configuration;
using Ralrolio.Evolution.WCF.StandIn;
using Xunit;

namespace Ralrolio.Evolution.WCF.Client.Tests
{
	public class ConfigurationTests
	{
		static Exception CallWith(ChannelSettings channelSettings)
		{
			var service = new RemoteBaseService<Item, ItemDto, MemoryService<Item, ItemDto>>(new Provider(channelSettings));
			// xUnit's Throws matches the exact type, so the client must throw System.Exception
			// itself, not a subclass.
			return Assert.Throws<Exception>(() => service.GetAll());
		}

		[Fact]
		public void MissingUrlOrBinding_ThrowsTranslatedMessage()
		{
			Assert.Equal("No se ha definido la URL del servicio:", CallWith(new ChannelSettings { Binding = "basicHttpBinding" }).Message);
			Assert.Equal("No se ha introducido el tipo de binding del servicio", CallWith(new ChannelSettings { URL = "http://127.0.0.1:1/" }).Message);
		}

		static BasicHttpBinding BindingOf(ChannelSettings channelSettings)
		{
			channelSettings.Binding = "basicHttpBinding";
			// The cast requires the client to be a ClientBase over IService with a
			// BasicHttpBinding; otherwise it throws InvalidCastException.
			return (BasicHttpBinding)((ClientBase<ServiceReference.IService>)new Calls(channelSettings).Client).Endpoint.Binding;
		}

		[Fact]
		public void Binding_FollowsChannelSettings()
		{
			// https with Windows gives Transport security, and CallTimeout in seconds becomes
			// SendTimeout, so 42 gives 42 seconds.
			var secure = BindingOf(new ChannelSettings { URL = "https://127.0.0.1:1/", Authentication = ChannellAuthentication.Windows, CallTimeout = 42 });
			Assert.Equal(BasicHttpSecurityMode.Transport, secure.Security.Mode);
			Assert.Equal(HttpClientCredentialType.Windows, secure.Security.Transport.ClientCredentialType);
			Assert.Equal(TimeSpan.FromSeconds(42), secure.SendTimeout);

			var plain = BindingOf(new ChannelSettings { URL = "http://127.0.0.1:1/" });
			Assert.Equal(BasicHttpSecurityMode.None, plain.Security.Mode);
			Assert.Equal(HttpClientCredentialType.None, plain.Security.Transport.ClientCredentialType);
			// A CallTimeout left at zero keeps BasicHttpBinding's default SendTimeout.
			Assert.Equal(new BasicHttpBinding().SendTimeout, plain.SendTimeout);

			var windowsOverHttp = BindingOf(new ChannelSettings { URL = "http://127.0.0.1:1/", Authentication = ChannellAuthentication.Windows });
			// Windows over plain http gives TransportCredentialOnly, which sends credentials
			// without encrypting the messages.
			Assert.Equal(BasicHttpSecurityMode.TransportCredentialOnly, windowsOverHttp.Security.Mode);
			Assert.Equal(HttpClientCredentialType.Windows, windowsOverHttp.Security.Transport.ClientCredentialType);
		}
	}
}
