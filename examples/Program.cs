/*
 * Runs the client library end to end against a StandInServer hosted in the same process. It sets a
 * session token, runs CRUD calls through RemoteBaseService for Cliente and ClienteDto, calls the
 * REST GetInfo endpoint, and ends with a Delete of a missing id to show how a server-side error
 * reaches the caller. Each result is printed to the console, and the server's hosts are closed
 * when the using block ends.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using Ralrolio.Core.Application.Dto.Base;
using Ralrolio.Core.Domain;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Configuration;
using Ralrolio.Evolution.WCF.Client;
using Ralrolio.Evolution.WCF.Client.ServiceReference;
using Ralrolio.Evolution.WCF.StandIn;

[Serializable]
public class Cliente : Entity
{
}

[Serializable]
public class ClienteDto : BaseDto
{
	[Required]
	public string Nombre { get; set; }
}

class ConfigurationProvider : IConfigurationProvider
{
	readonly string _url;

	public ConfigurationProvider(string url)
	{
		_url = url;
	}

	public object GetConfiguration()
	{
		return new Configuration { ChannelSettings = new ChannelSettings { URL = _url, Binding = "BasicHttpBinding" } };
	}
}

static class Program
{
	static void Main(string[] args)
	{
		var url = args.Length > 0 ? args[0] : "http://127.0.0.1:8733/";
		using (new StandInServer(url))
		{
			VariablesAccesibles.SessionToken = Guid.NewGuid();
			var service = new RemoteBaseService<Cliente, ClienteDto, MemoryService<Cliente, ClienteDto>>(new ConfigurationProvider(url));

			// In a fresh process, MemoryService's counter starts at 1, so these calls give ana Id
			// 1 and luis Id 2.
			var ana = service.SaveOrUpdate(new ClienteDto { Nombre = "Ana" });
			var luis = service.SaveOrUpdate(new ClienteDto { Nombre = "Luis" });
			Console.WriteLine($"SaveOrUpdate: {ana.Id} {ana.Nombre}, {luis.Id} {luis.Nombre}");
			Console.WriteLine("GetAll: " + string.Join(", ", service.GetAll().Select(c => c.Id + " " + c.Nombre)));
			Console.WriteLine("GetById(" + luis.Id + "): " + service.GetById(luis.Id).Nombre);
			var clone = service.Clone(ana.Id);
			Console.WriteLine($"Clone({ana.Id}): {clone.Id} {clone.Nombre}");
			// Nombre is [Required] on ClienteDto, so a DTO without it validates as false.
			Console.WriteLine("Validate(sin nombre): " + service.Validate(new ClienteDto()));
			service.Delete(luis.Id);
			Console.WriteLine("Delete(" + luis.Id + "): quedan " + service.GetAll().Count);
			Console.WriteLine("CallContext SessionToken: " + CallContext.GetData("SessionToken") + " (enviado " + VariablesAccesibles.SessionToken + ")");

			var rest = new RestServiceClient(new BasicHttpBinding(), new EndpointAddress(new Uri(new Uri(url), StandInServer.RestPath)));
			var info = rest.GetInfo();
			Console.WriteLine($"GetInfo: {info.Server} {info.Version}");
			try
			{
				// No item 999 exists, so BeforeDelete in MemoryService throws, and the printed
				// type shows which exception the client rethrew.
				service.Delete(999);
			}
			catch (Exception ex)
			{
				Console.WriteLine($"Delete(999): {ex.GetType().FullName}: {ex.Message}");
			}
		}
	}
}
