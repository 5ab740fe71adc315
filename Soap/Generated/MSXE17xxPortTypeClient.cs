namespace CallaLor.MsxE.Soap.Generated {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class MSXE17xxPortTypeClient : System.ServiceModel.ClientBase<MSXE17xxPortType>, MSXE17xxPortType {
        public MSXE17xxPortTypeClient() : 
                base(MSXE17xxPortTypeClient.GetDefaultBinding(), MSXE17xxPortTypeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.MSXE17xx.ToString();
        }
        
        public MSXE17xxPortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(MSXE17xxPortTypeClient.GetBindingForEndpoint(endpointConfiguration), MSXE17xxPortTypeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE17xxPortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MSXE17xxPortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE17xxPortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MSXE17xxPortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE17xxPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<DigitalIOGetNumberResponse> DigitalIOGetNumberAsync(DigitalIOGetNumberRequest request) {
            return base.Channel.DigitalIOGetNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOInitPortConfigurationResponse> DigitalIOInitPortConfigurationAsync(DigitalIOInitPortConfigurationRequest request) {
            return base.Channel.DigitalIOInitPortConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOReadChannelValueResponse> DigitalIOReadChannelValueAsync(DigitalIOReadChannelValueRequest request) {
            return base.Channel.DigitalIOReadChannelValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOReadAllChannelsValueResponse> DigitalIOReadAllChannelsValueAsync(DigitalIOReadAllChannelsValueRequest request) {
            return base.Channel.DigitalIOReadAllChannelsValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOWriteChannelValueResponse> DigitalIOWriteChannelValueAsync(DigitalIOWriteChannelValueRequest request) {
            return base.Channel.DigitalIOWriteChannelValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOWriteAllChannelsValueResponse> DigitalIOWriteAllChannelsValueAsync(DigitalIOWriteAllChannelsValueRequest request) {
            return base.Channel.DigitalIOWriteAllChannelsValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOReleasePortConfigurationResponse> DigitalIOReleasePortConfigurationAsync(DigitalIOReleasePortConfigurationRequest request) {
            return base.Channel.DigitalIOReleasePortConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOTestShortCircuitResponse> DigitalIOTestShortCircuitAsync(DigitalIOTestShortCircuitRequest request) {
            return base.Channel.DigitalIOTestShortCircuitAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIORearmShortCircuitResponse> DigitalIORearmShortCircuitAsync(DigitalIORearmShortCircuitRequest request) {
            return base.Channel.DigitalIORearmShortCircuitAsync(request);
        }
        
        public System.Threading.Tasks.Task<IOWatchdogInitAndStartResponse> IOWatchdogInitAndStartAsync(IOWatchdogInitAndStartRequest request) {
            return base.Channel.IOWatchdogInitAndStartAsync(request);
        }
        
        public System.Threading.Tasks.Task<IOWatchdogStopAndReleaseResponse> IOWatchdogStopAndReleaseAsync(IOWatchdogStopAndReleaseRequest request) {
            return base.Channel.IOWatchdogStopAndReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<IOWatchdogGetStatusAndValueResponse> IOWatchdogGetStatusAndValueAsync(IOWatchdogGetStatusAndValueRequest request) {
            return base.Channel.IOWatchdogGetStatusAndValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFCommonGetSubModuleFunctionalityResponse> MFCommonGetSubModuleFunctionalityAsync(MFCommonGetSubModuleFunctionalityRequest request) {
            return base.Channel.MFCommonGetSubModuleFunctionalityAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFCommonSetInputsFilterResponse> MFCommonSetInputsFilterAsync(MFCommonSetInputsFilterRequest request) {
            return base.Channel.MFCommonSetInputsFilterAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFCommonReferenceVoltageActivationResponse> MFCommonReferenceVoltageActivationAsync(MFCommonReferenceVoltageActivationRequest request) {
            return base.Channel.MFCommonReferenceVoltageActivationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFCommonEnableDisableTriggerGateResponse> MFCommonEnableDisableTriggerGateAsync(MFCommonEnableDisableTriggerGateRequest request) {
            return base.Channel.MFCommonEnableDisableTriggerGateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFCommonSetFIFO0LevelResponse> MFCommonSetFIFO0LevelAsync(MFCommonSetFIFO0LevelRequest request) {
            return base.Channel.MFCommonSetFIFO0LevelAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFPWMGetNumberResponse> MFPWMGetNumberAsync(MFPWMGetNumberRequest request) {
            return base.Channel.MFPWMGetNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFPWMInitAndEnableResponse> MFPWMInitAndEnableAsync(MFPWMInitAndEnableRequest request) {
            return base.Channel.MFPWMInitAndEnableAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFPWMSetNewTimingResponse> MFPWMSetNewTimingAsync(MFPWMSetNewTimingRequest request) {
            return base.Channel.MFPWMSetNewTimingAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFPWMDisableResponse> MFPWMDisableAsync(MFPWMDisableRequest request) {
            return base.Channel.MFPWMDisableAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFPWMDisableAndReleaseResponse> MFPWMDisableAndReleaseAsync(MFPWMDisableAndReleaseRequest request) {
            return base.Channel.MFPWMDisableAndReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFPWMGetConfigurationResponse> MFPWMGetConfigurationAsync(MFPWMGetConfigurationRequest request) {
            return base.Channel.MFPWMGetConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFPWMGetStateResponse> MFPWMGetStateAsync(MFPWMGetStateRequest request) {
            return base.Channel.MFPWMGetStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterGetNumberResponse> MFIncCounterGetNumberAsync(MFIncCounterGetNumberRequest request) {
            return base.Channel.MFIncCounterGetNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitResponse> MFIncCounterInitAsync(MFIncCounterInitRequest request) {
            return base.Channel.MFIncCounterInitAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterReleaseResponse> MFIncCounterReleaseAsync(MFIncCounterReleaseRequest request) {
            return base.Channel.MFIncCounterReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterRead32BitValueResponse> MFIncCounterRead32BitValueAsync(MFIncCounterRead32BitValueRequest request) {
            return base.Channel.MFIncCounterRead32BitValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterWrite32BitValueResponse> MFIncCounterWrite32BitValueAsync(MFIncCounterWrite32BitValueRequest request) {
            return base.Channel.MFIncCounterWrite32BitValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterClearResponse> MFIncCounterClearAsync(MFIncCounterClearRequest request) {
            return base.Channel.MFIncCounterClearAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitAndEnableCompareLogicResponse> MFIncCounterInitAndEnableCompareLogicAsync(MFIncCounterInitAndEnableCompareLogicRequest request) {
            return base.Channel.MFIncCounterInitAndEnableCompareLogicAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterDisableAndReleaseCompareLogicResponse> MFIncCounterDisableAndReleaseCompareLogicAsync(MFIncCounterDisableAndReleaseCompareLogicRequest request) {
            return base.Channel.MFIncCounterDisableAndReleaseCompareLogicAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitHardwareTriggerResponse> MFIncCounterInitHardwareTriggerAsync(MFIncCounterInitHardwareTriggerRequest request) {
            return base.Channel.MFIncCounterInitHardwareTriggerAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterReleaseHardwareTriggerResponse> MFIncCounterReleaseHardwareTriggerAsync(MFIncCounterReleaseHardwareTriggerRequest request) {
            return base.Channel.MFIncCounterReleaseHardwareTriggerAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitIndexResponse> MFIncCounterInitIndexAsync(MFIncCounterInitIndexRequest request) {
            return base.Channel.MFIncCounterInitIndexAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterReleaseIndexResponse> MFIncCounterReleaseIndexAsync(MFIncCounterReleaseIndexRequest request) {
            return base.Channel.MFIncCounterReleaseIndexAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitAndEnableLatchResponse> MFIncCounterInitAndEnableLatchAsync(MFIncCounterInitAndEnableLatchRequest request) {
            return base.Channel.MFIncCounterInitAndEnableLatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterDisableAndReleaseLatchResponse> MFIncCounterDisableAndReleaseLatchAsync(MFIncCounterDisableAndReleaseLatchRequest request) {
            return base.Channel.MFIncCounterDisableAndReleaseLatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitAndEnableClearResponse> MFIncCounterInitAndEnableClearAsync(MFIncCounterInitAndEnableClearRequest request) {
            return base.Channel.MFIncCounterInitAndEnableClearAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterDisableAndReleaseClearResponse> MFIncCounterDisableAndReleaseClearAsync(MFIncCounterDisableAndReleaseClearRequest request) {
            return base.Channel.MFIncCounterDisableAndReleaseClearAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitAndEnableLatchRegisterResponse> MFIncCounterInitAndEnableLatchRegisterAsync(MFIncCounterInitAndEnableLatchRegisterRequest request) {
            return base.Channel.MFIncCounterInitAndEnableLatchRegisterAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterDisableAndReleaseLatchRegisterResponse> MFIncCounterDisableAndReleaseLatchRegisterAsync(MFIncCounterDisableAndReleaseLatchRegisterRequest request) {
            return base.Channel.MFIncCounterDisableAndReleaseLatchRegisterAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitAndEnableFrequencyMeasurementResponse> MFIncCounterInitAndEnableFrequencyMeasurementAsync(MFIncCounterInitAndEnableFrequencyMeasurementRequest request) {
            return base.Channel.MFIncCounterInitAndEnableFrequencyMeasurementAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterDisableAndReleaseFrequencyMeasurementResponse> MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(MFIncCounterDisableAndReleaseFrequencyMeasurementRequest request) {
            return base.Channel.MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterInitAndEnableIndexResponse> MFIncCounterInitAndEnableIndexAsync(MFIncCounterInitAndEnableIndexRequest request) {
            return base.Channel.MFIncCounterInitAndEnableIndexAsync(request);
        }
        
        public System.Threading.Tasks.Task<MFIncCounterDisableAndReleaseIndexResponse> MFIncCounterDisableAndReleaseIndexAsync(MFIncCounterDisableAndReleaseIndexRequest request) {
            return base.Channel.MFIncCounterDisableAndReleaseIndexAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.MSXE17xx)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.MSXE17xx)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return MSXE17xxPortTypeClient.GetBindingForEndpoint(EndpointConfiguration.MSXE17xx);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return MSXE17xxPortTypeClient.GetEndpointAddress(EndpointConfiguration.MSXE17xx);
        }
        
        public enum EndpointConfiguration {
            
            MSXE17xx,
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetNumber", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOGetNumberRequest1 {
        
        public DigitalIOGetNumberRequest1() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetNumberResponse", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOGetNumberResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse3 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulNumberOfDigitalIO;
        
        public DigitalIOGetNumberResponse1() {
        }
        
        public DigitalIOGetNumberResponse1(DefaultResponse3 sResponse, ulong ulNumberOfDigitalIO) {
            this.sResponse = sResponse;
            this.ulNumberOfDigitalIO = ulNumberOfDigitalIO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOInitPortConfiguration", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOInitPortConfigurationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulPort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPortConfiguration;
        
        public DigitalIOInitPortConfigurationRequest1() {
        }
        
        public DigitalIOInitPortConfigurationRequest1(ulong ulPort, ulong ulPortConfiguration) {
            this.ulPort = ulPort;
            this.ulPortConfiguration = ulPortConfiguration;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOInitPortConfigurationResponse", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOInitPortConfigurationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public DigitalIOInitPortConfigurationResponse1() {
        }
        
        public DigitalIOInitPortConfigurationResponse1(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetPortConfiguration", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOGetPortConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulPort;
        
        public DigitalIOGetPortConfigurationRequest() {
        }
        
        public DigitalIOGetPortConfigurationRequest(ulong ulPort) {
            this.ulPort = ulPort;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetPortConfigurationResponse", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOGetPortConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse3 sResponse;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public DigitalIOGetPortConfigurationResponse() {
        }
        
        public DigitalIOGetPortConfigurationResponse(DefaultResponse3 sResponse, ulong ulValue) {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetAllPortsConfiguration", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOGetAllPortsConfigurationRequest {
        
        public DigitalIOGetAllPortsConfigurationRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOReadChannelValue", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOReadChannelValueRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannel;
        
        public DigitalIOReadChannelValueRequest1() {
        }
        
        public DigitalIOReadChannelValueRequest1(ulong ulChannel) {
            this.ulChannel = ulChannel;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOReadAllChannelsValue", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOReadAllChannelsValueRequest1 {
        
        public DigitalIOReadAllChannelsValueRequest1() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOWriteChannelValue", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOWriteChannelValueRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulChannelValue;
        
        public DigitalIOWriteChannelValueRequest1() {
        }
        
        public DigitalIOWriteChannelValueRequest1(ulong ulChannel, ulong ulChannelValue) {
            this.ulChannel = ulChannel;
            this.ulChannelValue = ulChannelValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOWriteAllChannelsValue", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOWriteAllChannelsValueRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannelValue;
        
        public DigitalIOWriteAllChannelsValueRequest1() {
        }
        
        public DigitalIOWriteAllChannelsValueRequest1(ulong ulChannelValue) {
            this.ulChannelValue = ulChannelValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOReleasePortConfiguration", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOReleasePortConfigurationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulPort;
        
        public DigitalIOReleasePortConfigurationRequest1() {
        }
        
        public DigitalIOReleasePortConfigurationRequest1(ulong ulPort) {
            this.ulPort = ulPort;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOTestShortCircuit", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOTestShortCircuitRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public DigitalIOTestShortCircuitRequest1() {
        }
        
        public DigitalIOTestShortCircuitRequest1(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIORearmShortCircuit", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIORearmShortCircuitRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public DigitalIORearmShortCircuitRequest1() {
        }
        
        public DigitalIORearmShortCircuitRequest1(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOInitAndEnableEvent", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOInitAndEnableEventRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulEventLogic;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] pbMask;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulDataFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption02;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption03;
        
        public DigitalIOInitAndEnableEventRequest() {
        }
        
        public DigitalIOInitAndEnableEventRequest(ulong ulEventLogic, byte[] pbMask, ulong ulDataFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.ulEventLogic = ulEventLogic;
            this.pbMask = pbMask;
            this.ulDataFormat = ulDataFormat;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
            this.ulOption03 = ulOption03;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIODisableAndReleaseEvent", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIODisableAndReleaseEventRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public DigitalIODisableAndReleaseEventRequest() {
        }
        
        public DigitalIODisableAndReleaseEventRequest(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOSetInputFilterTime", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public partial class DigitalIOSetInputFilterTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulFilterTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption02;
        
        public DigitalIOSetInputFilterTimeRequest() {
        }
        
        public DigitalIOSetInputFilterTimeRequest(ulong ulFilterTime, ulong ulOption01, ulong ulOption02) {
            this.ulFilterTime = ulFilterTime;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
}
