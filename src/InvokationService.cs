/*
 * Calls server-side methods over a WCF basic HTTP channel by sending a type name, method name,
 * serialized arguments and expected return type name to IService.Invoke. Expression-based
 * overloads take the target type, method name and evaluated argument values from a lambda, then
 * fall through to the string-based Invoke or InvokeAsync. Clients are built from the configured
 * URL and binding on first use and rebuilt after a fault. TreatResult turns each reply into a
 * thrown exception, restored call context entries, or a deserialized value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Ralrolio.Core.Domain;
using Ralrolio.Core.Infraestructure.Utils;
using Ralrolio.Core.Infraestructure.Utils.ResourceProviders;
using Ralrolio.Evolution.Configuration;
using Ralrolio.Evolution.WCF.Client.ServiceReference;

namespace Ralrolio.Evolution.WCF.Client
{
	public class InvokationService
	{
		private const int CN_SupportedDuplexChanelOSMajorVersion = 6;
		private const int CN_SupportedDuplexChanelOSMinorVersion = 2;
		private IService _invokationClient;
		protected Evolution.Configuration.Configuration Configuration { get { return (Evolution.Configuration.Configuration)ConfigurationProvider.GetConfiguration(); } }
		protected IConfigurationProvider ConfigurationProvider { get; private set; }

		public InvokationService(IConfigurationProvider configurationProvider)
		{
			ConfigurationProvider = configurationProvider;
		}

		/// <summary>
		/// Reuses the cached client unless it is null or faulted. A faulted client is aborted first
		/// and then replaced, and the new instance is written back through the ref field so later
		/// calls share it. Closed clients are returned as they are.
		/// </summary>
		private IService GetInvokationService(ref IService invokationClient)
		{
			if (invokationClient == null || GetInvokationServiceState(invokationClient) == CommunicationState.Faulted)
			{
				(invokationClient as ICommunicationObject)?.Abort();
				invokationClient = GetInvokationClient();
			}

			return invokationClient;
		}

		/// <summary>
		/// Anything that is not an ICommunicationObject reports Faulted, so GetInvokationService
		/// replaces it on every call.
		/// </summary>
		CommunicationState GetInvokationServiceState(object invokationClient)
		{
			if (invokationClient is ICommunicationObject comObj)
				return comObj.State;
			else
				return CommunicationState.Faulted;
		}

		private IService GetInvokationClient()
		{
			var address = GetServiceAddress();
			var bindingConfig = GetBindingConfiguration(address);
			return new ServiceClient(bindingConfig, address);
		}

        private bool IsDuplexCapableOS => Environment.OSVersion.Version >= new Version(CN_SupportedDuplexChanelOSMajorVersion, CN_SupportedDuplexChanelOSMinorVersion);

		/// <summary>
		/// Throws with a translated resource label when the configuration, channel settings or URL
		/// is missing or empty.
		/// </summary>
		private EndpointAddress GetServiceAddress()
		{
			if (string.IsNullOrEmpty(Configuration?.ChannelSettings?.URL))
				throw new Exception(ResourceProviderFactory.TranslateLabelWithColon("NoDefinidoURLServicio"));

			return new EndpointAddress(Configuration.ChannelSettings.URL);
		}

		private Binding GetBindingConfiguration(EndpointAddress address)
		{
			if (Configuration?.ChannelSettings?.Binding == null)
				throw new Exception(ResourceProviderFactory.TranslateLabel("NoIntroducidoTipoBindingServicio"));

			var security = GetSecurityModeFromAddress(address);

			var binding = new BasicHttpBinding(security);

			ConfigureBinding(Configuration.ChannelSettings, binding);

			binding.ReaderQuotas.MaxDepth = Int32.MaxValue;
			binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
			binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
			binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
			binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

            // Over plain http, Windows authentication switches the mode to
            // TransportCredentialOnly, because mode None sends no credentials. Over https,
            // Transport security is kept and only the credential type changes.
            if (Configuration.ChannelSettings.Authentication == ChannellAuthentication.Windows)
			{
				if (security == BasicHttpSecurityMode.None)
					binding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
				binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
			}

			return binding;
		}

		/// <summary>
		/// Size limits are raised to Int32.MaxValue. CallTimeout is in seconds: 90 gives a
		/// 90-second SendTimeout, while 0 or a negative value keeps the binding default.
		/// </summary>
		private void ConfigureBinding(ChannelSettings channelSettings, HttpBindingBase binding)
		{
			binding.MaxBufferSize = Int32.MaxValue;
			binding.MaxReceivedMessageSize = Int32.MaxValue;
			binding.MaxBufferPoolSize = Int32.MaxValue;

			if (channelSettings.CallTimeout > 0)
				binding.SendTimeout = TimeSpan.FromSeconds(channelSettings.CallTimeout);
		}

		/// <summary>
		/// Any scheme other than https, such as http, gives None.
		/// </summary>
		static BasicHttpSecurityMode GetSecurityModeFromAddress(EndpointAddress address)
		{
			return address.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
		}

		protected IService InvokationClient => GetInvokationService(ref _invokationClient);

		IService _asyncInvokationClient;
		/// <summary>
		/// Async calls keep their own cached client, which is replaced on a fault independently of
		/// the sync one.
		/// </summary>
		IService AsyncInvokationClient => GetInvokationService(ref _asyncInvokationClient);

		/// <summary>
		/// The lambda body must be a method call, or the cast throws InvalidCastException.
		/// Arguments are evaluated here on the client, so they cannot use the lambda's own
		/// parameter. For example, x =&gt; x.GetById(id) sends the current value of id; x itself is
		/// never sent.
		/// </summary>
		static InvokeData GetInvokeData<TTarget>(LambdaExpression lambda)
		{
			var methodCallExpression = (MethodCallExpression)lambda.Body;
			var parameters = GetExpressionParams(methodCallExpression.Arguments);

			return new InvokeData()
			{
				TypeQualifiedName = typeof(TTarget).AssemblyQualifiedName,
				MethodName = methodCallExpression.Method.Name,
				Parameters = parameters.ToArray(),
			};
		}

		static InvokeData GetInvokeData(Type type, LambdaExpression lambda)
		{
			var methodCallExpression = (MethodCallExpression)lambda.Body;
			var parameters = GetExpressionParams(methodCallExpression.Arguments);

			return new InvokeData()
			{
				TypeQualifiedName = type.AssemblyQualifiedName,
				MethodName = methodCallExpression.Method.Name,
				Parameters = parameters.ToArray(),
			};
		}

		/// <summary>
		/// A null or empty parameter list becomes a null payload instead of a serialized empty
		/// array.
		/// </summary>
		static byte[] SerializeParams(object[] parameters)
		{
			return (parameters != null && parameters.Length > 0) ? SerializationManager.Serialize(parameters) : null;
		}

		/// <summary>
		/// A server exception is rethrown before the context or result is read, so the call context
		/// is restored only on success. A missing or zero-length result gives default(TResult),
		/// such as 0 for int or null for a DTO.
		/// </summary>
		static TResult TreatResult<TResult>(InvokationResult invokationResult)
		{
			if (invokationResult.Exception != null)
			{
				if (invokationResult.Exception is WarningException warningException)
					throw warningException;
				else
					throw invokationResult.Exception;
			}

			if (invokationResult.Context != null)
				RestoreCallContext(invokationResult.Context);

			if (invokationResult.Result != null && invokationResult.Result.Length > 0)
				return SerializationManager.Deserialize<TResult>(invokationResult.Result);
			else
				return default(TResult);
		}

		/// <summary>
		/// The context is a serialized Hashtable with string keys, and each entry is copied into
		/// CallContext. Any failure is swallowed, and entries set before the failure stay set.
		/// </summary>
		static void RestoreCallContext(byte[] context)
		{
			try
			{
				var table = SerializationManager.Deserialize<Hashtable>(context);
				foreach (var key in table.Keys)
					CallContext.SetData((string)key, table[key]);
			}
			catch
			{
				//No se pudo establecer CallContext. No incidir armando un Ex.
			}
		}

		protected void Invoke<TTarget>(Expression<Action<TTarget>> expression)
		{
            var invokeData = GetInvokeData<TTarget>(expression);
			Invoke<object>(invokeData.TypeQualifiedName, invokeData.MethodName, invokeData.Parameters);
		}

		protected TResult Invoke<TTarget, TResult>(Expression<Func<TTarget, TResult>> expression)
		{
            var invokeData = GetInvokeData<TTarget>(expression);
			return Invoke<TResult>(invokeData.TypeQualifiedName, invokeData.MethodName, invokeData.Parameters);
		}

        /// <summary>
        /// Every call sends the current session token along with the type name, method name,
        /// serialized arguments and return type name.
        /// </summary>
        protected TResult Invoke<TResult>(string assemblyQualifiedName, string methodName, object[] parameters)
		{
			var paramsPayload = SerializeParams(parameters);
			var returnFullTypeName = GetReturFullTypeName<TResult>();

			var invokationResult = InvokationClient.Invoke(VariablesAccesibles.SessionToken, assemblyQualifiedName, methodName, paramsPayload, returnFullTypeName);


			return TreatResult<TResult>(invokationResult);
		}

		/// <summary>
		/// Follows the same flow as Invoke but awaits the async client. The generated InvokeAsync
		/// runs the blocking call on a thread-pool task, and TreatResult runs after the await.
		/// </summary>
		async protected Task<TResult> InvokeAsync<TResult>(string assemblyQualifiedName, string methodName, object[] parameters)
		{
			var paramsPayload = SerializeParams(parameters);
			var returnFullTypeName = GetReturFullTypeName<TResult>();

			var invokationResult = await AsyncInvokationClient.InvokeAsync(VariablesAccesibles.SessionToken, assemblyQualifiedName, methodName, paramsPayload, returnFullTypeName);

			return TreatResult<TResult>(invokationResult);
		}

		protected Task<TResult> InvokeAsync<TTarget, TResult>(Expression<Func<TTarget, TResult>> expression)
		{
			var invokeData = GetInvokeData<TTarget>(expression);
			return InvokeAsync<TResult>(invokeData.TypeQualifiedName, invokeData.MethodName, invokeData.Parameters);
		}

		protected Task InvokeAsync<TTarget>(Expression<Action<TTarget>> expression)
		{
			var invokeData = GetInvokeData<TTarget>(expression);
			return InvokeAsync<object>(invokeData.TypeQualifiedName, invokeData.MethodName, invokeData.Parameters);
		}

		/// <summary>
		/// Each argument is boxed to object, wrapped in a parameterless lambda, then compiled and
		/// invoked. The query is lazy, so evaluation happens when GetInvokeData calls ToArray.
		/// </summary>
		static IEnumerable<object> GetExpressionParams(IEnumerable<Expression> arguments)
		{
			//https://stackoverflow.com/questions/6096072/c-sharp-general-solution-for-delegate-parameter-of-any-number-of-arguments

			var res = from arg in arguments
                      let argAsObj = Expression.Convert(arg, typeof(object))
                      select Expression.Lambda<Func<object>>(argAsObj).Compile().Invoke(); //La evaluación de la expresión nos da el valor de la constante

			return res;
		}

		/// <summary>
		/// For a list-like return type only the element type's name is sent. IList&lt;TListDto&gt;
		/// sends TListDto's assembly-qualified name, while int sends System.Int32's.
		/// </summary>
		static string GetReturFullTypeName<TResult>()
		{
			var retType = typeof(TResult);
			var fullTypeName = string.Empty;

			if (IsList(retType))
				fullTypeName = retType.GetGenericArguments().FirstOrDefault().AssemblyQualifiedName;
			else
				fullTypeName = retType.AssemblyQualifiedName;

			return fullTypeName;
		}

		/// <summary>
		/// Arrays, ICollection&lt;T&gt; and other generic types do not match here and keep their
		/// own type name.
		/// </summary>
		static bool IsList(Type type)
		{
			if (type.IsGenericType)
			{
				var def = type.GetGenericTypeDefinition();
				//Comparamos con List porque si no existe el tipo en el Servidor, se recreará en el cliente de forma dinámica
				return def == typeof(List<>) || def == typeof(IList<>) || def == typeof(IEnumerable<>);
			}
			else
				return false;
		}

		/// <summary>
		/// Holds the target's assembly-qualified name, the method name and the evaluated argument
		/// values.
		/// </summary>
		class InvokeData
		{
			public string TypeQualifiedName;
			public string MethodName;
			public object[] Parameters;
		}
	}
}
