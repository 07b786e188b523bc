/*
 * Types the tests share: an Item and ItemDto pair, a Provider that wraps given ChannelSettings in
 * a Configuration, and Target for methods run on the server. Calls is an InvokationService
 * subclass that exposes its InvokationClient and its Invoke and InvokeAsync overloads to the
 * tests.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Ralrolio.Core.Application.Dto.Base;
using Ralrolio.Core.Domain;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Configuration;
using Ralrolio.Evolution.WCF.Client.ServiceReference;

namespace Ralrolio.Evolution.WCF.Client.Tests
{
	[Serializable]
	public class Item : Entity
	{
	}

	[Serializable]
	public class ItemDto : BaseDto
	{
		/// <summary>
		/// Required makes Validate return false for a DTO whose Nombre is null.
		/// </summary>
		[Required]
		public string Nombre { get; set; }
	}

	class Provider : IConfigurationProvider
	{
		readonly Configuration.Configuration _configuration;

		public Provider(ChannelSettings channelSettings)
		{
			_configuration = new Configuration.Configuration { ChannelSettings = channelSettings };
		}

		/// <summary>
		/// Returns the same Configuration each time, holding the very ChannelSettings object that
		/// was passed in.
		/// </summary>
		public object GetConfiguration() => _configuration;
	}

	/// <summary>A server-side type that the tests call through IService.Invoke.</summary>
	public class Target
	{
		/// <summary>
		/// Static, because StandInService runs each call on a new instance; the value set on the
		/// server stays readable from the test.
		/// </summary>
		public static string Stored;

		public int Add(int a, int b) => a + b;

		public void Store(string value) { Stored = value; }

		/// <summary>
		/// Lets the tests check that an exception thrown on the server comes back with its type and
		/// message.
		/// </summary>
		public void Warn() { throw new WarningException("aviso"); }
	}

	class Calls : InvokationService
	{
		public Calls(ChannelSettings channelSettings) : base(new Provider(channelSettings)) { }

		public IService Client => InvokationClient;

		public TResult Call<TTarget, TResult>(Expression<Func<TTarget, TResult>> expression) => Invoke(expression);

		public void Call<TTarget>(Expression<Action<TTarget>> expression) => Invoke(expression);

		public Task<TResult> CallAsync<TTarget, TResult>(Expression<Func<TTarget, TResult>> expression) => InvokeAsync(expression);

		public Task CallAsync<TTarget>(Expression<Action<TTarget>> expression) => InvokeAsync(expression);
	}
}
