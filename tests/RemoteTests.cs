/*
 * Exercises every IBaseService operation, plus Invoke by expression, session-token passing and
 * GetInfo, through the client library against one StandInServer hosted in the test process.
 * MemoryService keeps items in a static store that lasts the whole run and is shared by every
 * test. The tests therefore check relative facts, such as increasing ids or an item being present,
 * not exact ids or counts.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.Threading.Tasks;
using Ralrolio.Core.Domain;
using Ralrolio.Core.Domain.Exceptions;
using Ralrolio.Evolution.Configuration;
using Ralrolio.Evolution.WCF.Client.ServiceReference;
using Ralrolio.Evolution.WCF.StandIn;
using Xunit;

namespace Ralrolio.Evolution.WCF.Client.Tests
{
	/// <summary>One stand-in server for the test run, on 127.0.0.1 and the port in STANDIN_PORT (8734 when unset).</summary>
	public sealed class ServerFixture : IDisposable
	{
		/// <summary>
		/// The variable must hold a port number, or building the Uri later throws
		/// UriFormatException.
		/// </summary>
		public static readonly string Url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("STANDIN_PORT") ?? "8734") + "/";
		/// <summary>
		/// xUnit creates the fixture, and so opens both hosts, before the first test of the
		/// collection; Dispose closes them after the last.
		/// </summary>
		readonly StandInServer _server = new StandInServer(Url);

		public void Dispose() => _server.Dispose();
	}

	/// <summary>
	/// This name must match the Collection attribute on each test class that needs the server.
	/// </summary>
	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}

	[Collection("server")]
	public class RemoteTests
	{
		static readonly ChannelSettings Settings = new ChannelSettings { URL = ServerFixture.Url, Binding = "basicHttpBinding" };
		/// <summary>
		/// xUnit makes a new RemoteTests for each test, so this service is rebuilt each time, yet
		/// MemoryService's items persist between tests.
		/// </summary>
		readonly RemoteBaseService<Item, ItemDto, MemoryService<Item, ItemDto>> _service = new RemoteBaseService<Item, ItemDto, MemoryService<Item, ItemDto>>(new Provider(Settings));
		readonly Calls _calls = new Calls(Settings);

		ItemDto Save(string nombre) => _service.SaveOrUpdate(new ItemDto { Nombre = nombre });

		[Fact]
		public void SaveOrUpdate_GetAll_GetById_GetFirstId()
		{
			var first = Save("uno");
			var second = Save("dos");
			Assert.True(second.Id > first.Id && first.Id > 0);

			var all = _service.GetAll();
			// GetAll comes back in id order because MemoryService keeps its items in a
			// SortedDictionary.
			Assert.Equal(all.Select(d => d.Id).OrderBy(id => id), all.Select(d => d.Id));
			Assert.Contains(all, d => d.Id == second.Id && d.Nombre == "dos");
			Assert.Equal("uno", _service.GetById(first.Id).Nombre);
			// Ids start at 1, so -1 is never stored and GetById has to yield null.
			Assert.Null(_service.GetById(-1));
			Assert.Equal(all[0].Id, _service.GetFirstId());
		}

		[Fact]
		public void NewDto_EntityFromDto_WithRepositoryFactory()
		{
			Assert.Equal(0, _service.NewDto().Id);
			Assert.Equal(7, _service.EntityFromDto(new ItemDto { Id = 7 }).Id);
			_service.WithRepositoryFactory(null);
		}

		[Fact]
		public void Clone_CopiesWithoutId()
		{
			var clone = _service.Clone(Save("original").Id);
			Assert.Equal(0, clone.Id);
			Assert.Equal("original", clone.Nombre);
		}

		[Fact]
		public void Delete_Removes_ThenBeforeDeleteRethrowsServerValidationException()
		{
			var id = Save("borrar").Id;
			_service.BeforeDelete(id);
			_service.Delete(id);
			Assert.Null(_service.GetById(id));
			// After Delete, BeforeDelete finds no entry and throws. The client must rethrow it as
			// ValidationException with the id in the message; for id 5, the message contains "5".
			Assert.Contains(id.ToString(), Assert.Throws<ValidationException>(() => _service.BeforeDelete(id)).Message);
		}

		[Fact]
		public void Validate_RunsDataAnnotations()
		{
			Assert.False(_service.Validate(new ItemDto()));
			Assert.True(_service.Validate(new ItemDto { Nombre = "ok" }));
		}

		[Fact]
		public void CheckDuplicateEntity_ThrowsForOtherItemWithSameValues()
		{
			var saved = Save("repetido");
			// Passing the saved item itself doesn't throw, because stored items with the same Id
			// are skipped; a new DTO with Id 0 and the same Nombre matches and throws.
			_service.CheckDuplicateEntity(saved);
			Assert.Throws<DuplicateException>(() => _service.CheckDuplicateEntity(new ItemDto { Nombre = "repetido" }));
		}

		[Fact]
		public void Invoke_ByExpression_RunsOnServer()
		{
			Assert.Equal(5, _calls.Call<Target, int>(t => t.Add(2, 3)));
			var value = Guid.NewGuid().ToString();
			_calls.Call<Target>(t => t.Store(value));
			// Target.Stored can be read here only because the server runs in this process.
			Assert.Equal(value, Target.Stored);
			Assert.Equal("aviso", Assert.Throws<WarningException>(() => _calls.Call<Target>(t => t.Warn())).Message);
		}

		[Fact]
		public async Task InvokeAsync_ByExpression_RunsOnServer()
		{
			Assert.Equal(9, await _calls.CallAsync<Target, int>(t => t.Add(4, 5)));
			var value = Guid.NewGuid().ToString();
			await _calls.CallAsync<Target>(t => t.Store(value));
			Assert.Equal(value, Target.Stored);
			await Assert.ThrowsAsync<WarningException>(() => _calls.CallAsync<Target>(t => t.Warn()));
		}

		[Fact]
		public void SessionToken_ReachesServer_AndCallContextIsRestored()
		{
			VariablesAccesibles.SessionToken = Guid.NewGuid();
			// Emptying the slot first means the assertion passes only if the call put the token
			// there.
			CallContext.FreeNamedDataSlot("SessionToken");
			_service.GetFirstId();
			Assert.Equal(VariablesAccesibles.SessionToken, CallContext.GetData("SessionToken"));
		}

		[Fact]
		public async Task GetInfo_ReadsServiceInfo()
		{
			var client = new RestServiceClient(new BasicHttpBinding(), new EndpointAddress(new Uri(new Uri(ServerFixture.Url), StandInServer.RestPath)));
			Assert.Equal(Environment.MachineName, client.GetInfo().Server);
			Assert.Equal(typeof(StandInServer).Assembly.GetName().Version.ToString(), (await client.GetInfoAsync()).Version);
		}
	}
}
