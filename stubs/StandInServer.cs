// Stand-in for the program's WCF server (not part of this repository): it answers IService.Invoke
// and IRestService.GetInfo on this machine so that the client library's calls can run.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Ralrolio.Core.Infraestructure.Utils;
using Ralrolio.Evolution.WCF.Client.ServiceReference;

namespace Ralrolio.Evolution.WCF.StandIn
{
	[ServiceContract(Name = "IService", Namespace = "http://tempuri.org/")]
	public interface IServerService
	{
		[OperationContract]
		InvokationResult Invoke(Guid sessionToken, string fullTypeName, string methodName, byte[] parameters, string returnFullTypeName);
	}

	[ServiceContract(Name = "IRestService", Namespace = "http://tempuri.org/")]
	public interface IServerRestService
	{
		[OperationContract]
		ServiceInfo GetInfo();
	}

	public class StandInService : IServerService, IServerRestService
	{
		public InvokationResult Invoke(Guid sessionToken, string fullTypeName, string methodName, byte[] parameters, string returnFullTypeName)
		{
			var result = new InvokationResult { Context = SerializationManager.Serialize(new Hashtable { { "SessionToken", sessionToken } }) };
			var type = Type.GetType(fullTypeName, true);
			var args = parameters == null ? new object[0] : SerializationManager.Deserialize<object[]>(parameters);
			var method = type.GetMethods().First(m => m.Name == methodName && m.GetParameters().Length == args.Length);
			try
			{
				var value = method.Invoke(Activator.CreateInstance(type), args);
				if (value != null)
					result.Result = SerializationManager.Serialize(value);
			}
			catch (TargetInvocationException ex)
			{
				result.Exception = ex.InnerException;
			}
			return result;
		}

		public ServiceInfo GetInfo()
		{
			return new ServiceInfo { Server = Environment.MachineName, Version = typeof(StandInService).Assembly.GetName().Version.ToString() };
		}
	}

	/// <summary>Opens IService at the base URL and IRestService at "rest" below it.</summary>
	public class StandInServer : IDisposable
	{
		public const string RestPath = "rest";
		readonly ServiceHost _host;
		readonly ServiceHost _restHost;

		public StandInServer(string baseUrl)
		{
			_host = Open(typeof(IServerService), new Uri(baseUrl));
			_restHost = Open(typeof(IServerRestService), new Uri(new Uri(baseUrl), RestPath));
		}

		static ServiceHost Open(Type contract, Uri url)
		{
			var host = new ServiceHost(typeof(StandInService), url);
			host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
			host.Open();
			return host;
		}

		public void Dispose()
		{
			_restHost.Close();
			_host.Close();
		}
	}
}
