#pragma warning disable 1591

namespace Ralrolio.Evolution.WCF.Client.ServiceReference {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceInfo", Namespace="http://schemas.datacontract.org/2004/07/Ralrolio.Evolution.WCF.Server")]
    public class ServiceInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClienteNifCifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClienteRazonSocialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClienteNifCif {
            get {
                return this.ClienteNifCifField;
            }
            set {
                if ((object.ReferenceEquals(this.ClienteNifCifField, value) != true)) {
                    this.ClienteNifCifField = value;
                    this.RaisePropertyChanged("ClienteNifCif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClienteRazonSocial {
            get {
                return this.ClienteRazonSocialField;
            }
            set {
                if ((object.ReferenceEquals(this.ClienteRazonSocialField, value) != true)) {
                    this.ClienteRazonSocialField = value;
                    this.RaisePropertyChanged("ClienteRazonSocial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Database {
            get {
                return this.DatabaseField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseField, value) != true)) {
                    this.DatabaseField = value;
                    this.RaisePropertyChanged("Database");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Server {
            get {
                return this.ServerField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerField, value) != true)) {
                    this.ServerField = value;
                    this.RaisePropertyChanged("Server");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.IRestService")]
    public interface IRestService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestService/GetInfo", ReplyAction="http://tempuri.org/IRestService/GetInfoResponse")]
        ServiceInfo GetInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestService/GetInfo", ReplyAction="http://tempuri.org/IRestService/GetInfoResponse")]
        System.Threading.Tasks.Task<ServiceInfo> GetInfoAsync();
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvokationResult", Namespace="http://schemas.datacontract.org/2004/07/Ralrolio.Evolution.WCF.Server")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Infraestructure.File.Exceptions.Base.FileManagerException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Infraestructure.File.Exceptions.FileAlreadyExistsException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Infraestructure.File.Exceptions.FileNotFoundException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Infraestructure.File.Exceptions.SecurityException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.CoreDomainException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.DuplicateException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.InfraestructureDataException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.InitializationException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.ValidationException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.ParseException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.ReferenceConstraintException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.ReportEmptyException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.SystemException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.ComponentModel.WarningException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.UnauthorizedAccessException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Core.Domain.Exceptions.UnauthorizedException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.InvalidOperationException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Convenios.ConvenioVigenteException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.IO.IOException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.IO.DirectoryNotFoundException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Empresas.EmpresaHasTrabajadoresException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Empresas.NoExisteInfoEmpresaLaboralException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Trabajadores.BonificacionAlreadyAddedException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Trabajadores.TrabajadorNoTieneFichaActivaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Trabajadores.TrabajadorTieneMasDeUnaFichaActivaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.CentroNoTieneCuentaCotizacionActivaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.CentroSinCnaeException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.CentroSinRegimenLaboralException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.CentroTieneMasDeUnaCuentaCotizacionActivaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.CnaeSinPorcentajeException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.DatosContratoSinTarifaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.FichaSinContratoException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.FichaSinDatosContratoException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoExistePorcentajesDeCotizacionEnElPeriodoException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoHayCalendarioException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoHayDiasAltaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeCalcularBaseCotizacionesException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeCalcularImporteConceptoException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeCalcularLaPrestacionEIndemnizacionExceptionException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeCalcularLaProrrataDeLasPagasExtraException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeCalcularLosDiasDeLaNominaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeCalcularNominaSalariosTramitacionException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeGenerarNominaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.NoSePuedeInstaciarConceptoDeNominaException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Nominas.TrabajadorSinConceptosSalarialesException))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ralrolio.Evolution.Laboral.Domain.Exceptions.Profesionales.TrabajadorProfesionalHasFacturasException))]
    public class InvokationResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ContextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Exception ExceptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ResultField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Context {
            get {
                return this.ContextField;
            }
            set {
                if ((object.ReferenceEquals(this.ContextField, value) != true)) {
                    this.ContextField = value;
                    this.RaisePropertyChanged("Context");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Exception Exception {
            get {
                return this.ExceptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExceptionField, value) != true)) {
                    this.ExceptionField = value;
                    this.RaisePropertyChanged("Exception");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Result {
            get {
                return this.ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultField, value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Invoke", ReplyAction="http://tempuri.org/IService/InvokeResponse")]
        InvokationResult Invoke(System.Guid sessionToken, string fullTypeName, string methodName, byte[] parameters, string returnFullTypeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Invoke", ReplyAction="http://tempuri.org/IService/InvokeResponse")]
        System.Threading.Tasks.Task<InvokationResult> InvokeAsync(System.Guid sessionToken, string fullTypeName, string methodName, byte[] parameters, string returnFullTypeName);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RestServiceClient : System.ServiceModel.ClientBase<IRestService>, IRestService {
        
        public RestServiceClient() {
        }
        
        public RestServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RestServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RestServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RestServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ServiceInfo GetInfo() {
            return base.Channel.GetInfo();
        }
        
        public System.Threading.Tasks.Task<ServiceInfo> GetInfoAsync() {
            return System.Threading.Tasks.Task.Run(() => this.GetInfo());
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public InvokationResult Invoke(System.Guid sessionToken, string fullTypeName, string methodName, byte[] parameters, string returnFullTypeName) {
            return base.Channel.Invoke(sessionToken, fullTypeName, methodName, parameters, returnFullTypeName);
        }
        
        public System.Threading.Tasks.Task<InvokationResult> InvokeAsync(System.Guid sessionToken, string fullTypeName, string methodName, byte[] parameters, string returnFullTypeName) {
            return System.Threading.Tasks.Task.Run(() => this.Invoke(sessionToken, fullTypeName, methodName, parameters, returnFullTypeName));
        }
    }
}

#pragma warning restore 1591
