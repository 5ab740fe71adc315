namespace CallaLor.MsxE.Soap.Generated {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOInitAndEnableSynchroLatch", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class DigitalIOInitAndEnableSynchroLatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulDataFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption02;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption03;
        
        public DigitalIOInitAndEnableSynchroLatchRequest() {
        }
        
        public DigitalIOInitAndEnableSynchroLatchRequest(ulong ulDataFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.ulDataFormat = ulDataFormat;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
            this.ulOption03 = ulOption03;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIODisableAndReleaseSynchroLatch", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class DigitalIODisableAndReleaseSynchroLatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public DigitalIODisableAndReleaseSynchroLatchRequest() {
        }
        
        public DigitalIODisableAndReleaseSynchroLatchRequest(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIODisableAndReleaseSynchroLatch2", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class DigitalIODisableAndReleaseSynchroLatch2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public DigitalIODisableAndReleaseSynchroLatch2Request() {
        }
        
        public DigitalIODisableAndReleaseSynchroLatch2Request(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetSynchroLatchInit", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class DigitalIOGetSynchroLatchInitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public DigitalIOGetSynchroLatchInitRequest() {
        }
        
        public DigitalIOGetSynchroLatchInitRequest(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetSynchroLatchInitResponse", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class DigitalIOGetSynchroLatchInitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse3 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulDataFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulEnableDisable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption02;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption03;
        
        public DigitalIOGetSynchroLatchInitResponse() {
        }
        
        public DigitalIOGetSynchroLatchInitResponse(DefaultResponse3 sResponse, ulong ulDataFormat, ulong ulEnableDisable, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.sResponse = sResponse;
            this.ulDataFormat = ulDataFormat;
            this.ulEnableDisable = ulEnableDisable;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
            this.ulOption03 = ulOption03;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IOWatchdogInitAndStart", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class IOWatchdogInitAndStartRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTimeBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulTimeValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption2;
        
        public IOWatchdogInitAndStartRequest1() {
        }
        
        public IOWatchdogInitAndStartRequest1(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2) {
            this.ulTimeBase = ulTimeBase;
            this.ulTimeValue = ulTimeValue;
            this.ulOption1 = ulOption1;
            this.ulOption2 = ulOption2;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IOWatchdogStopAndRelease", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class IOWatchdogStopAndReleaseRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public IOWatchdogStopAndReleaseRequest1() {
        }
        
        public IOWatchdogStopAndReleaseRequest1(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IOWatchdogGetStatusAndValue", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class IOWatchdogGetStatusAndValueRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public IOWatchdogGetStatusAndValueRequest1() {
        }
        
        public IOWatchdogGetStatusAndValueRequest1(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IOWatchdogGetStatusAndValueResponse", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class IOWatchdogGetStatusAndValueResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse3 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulInfo;
        
        public IOWatchdogGetStatusAndValueResponse1() {
        }
        
        public IOWatchdogGetStatusAndValueResponse1(DefaultResponse3 sResponse, ulong ulStatus, ulong ulValue, ulong ulInfo) {
            this.sResponse = sResponse;
            this.ulStatus = ulStatus;
            this.ulValue = ulValue;
            this.ulInfo = ulInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public class MSXE1516PortTypeClient : System.ServiceModel.ClientBase<MSXE1516PortType>, MSXE1516PortType {
        
        public MSXE1516PortTypeClient() : 
                base(MSXE1516PortTypeClient.GetDefaultBinding(), MSXE1516PortTypeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.MSXE1516.ToString();
        }
        
        public MSXE1516PortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(MSXE1516PortTypeClient.GetBindingForEndpoint(endpointConfiguration), MSXE1516PortTypeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE1516PortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MSXE1516PortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE1516PortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MSXE1516PortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE1516PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<DigitalIOGetNumberResponse> DigitalIOGetNumberAsync(DigitalIOGetNumberRequest1 request) {
            return base.Channel.DigitalIOGetNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOInitPortConfigurationResponse> DigitalIOInitPortConfigurationAsync(DigitalIOInitPortConfigurationRequest1 request) {
            return base.Channel.DigitalIOInitPortConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOGetPortConfigurationResponse> DigitalIOGetPortConfigurationAsync(DigitalIOGetPortConfigurationRequest request) {
            return base.Channel.DigitalIOGetPortConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOGetAllPortsConfigurationResponse> DigitalIOGetAllPortsConfigurationAsync(DigitalIOGetAllPortsConfigurationRequest request) {
            return base.Channel.DigitalIOGetAllPortsConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOReadChannelValueResponse> DigitalIOReadChannelValueAsync(DigitalIOReadChannelValueRequest1 request) {
            return base.Channel.DigitalIOReadChannelValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOReadAllChannelsValueResponse> DigitalIOReadAllChannelsValueAsync(DigitalIOReadAllChannelsValueRequest1 request) {
            return base.Channel.DigitalIOReadAllChannelsValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOWriteChannelValueResponse> DigitalIOWriteChannelValueAsync(DigitalIOWriteChannelValueRequest1 request) {
            return base.Channel.DigitalIOWriteChannelValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOWriteAllChannelsValueResponse> DigitalIOWriteAllChannelsValueAsync(DigitalIOWriteAllChannelsValueRequest1 request) {
            return base.Channel.DigitalIOWriteAllChannelsValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOReleasePortConfigurationResponse> DigitalIOReleasePortConfigurationAsync(DigitalIOReleasePortConfigurationRequest1 request) {
            return base.Channel.DigitalIOReleasePortConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOTestShortCircuitResponse> DigitalIOTestShortCircuitAsync(DigitalIOTestShortCircuitRequest1 request) {
            return base.Channel.DigitalIOTestShortCircuitAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIORearmShortCircuitResponse> DigitalIORearmShortCircuitAsync(DigitalIORearmShortCircuitRequest1 request) {
            return base.Channel.DigitalIORearmShortCircuitAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOInitAndEnableEventResponse> DigitalIOInitAndEnableEventAsync(DigitalIOInitAndEnableEventRequest request) {
            return base.Channel.DigitalIOInitAndEnableEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIODisableAndReleaseEventResponse> DigitalIODisableAndReleaseEventAsync(DigitalIODisableAndReleaseEventRequest request) {
            return base.Channel.DigitalIODisableAndReleaseEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOSetInputFilterTimeResponse> DigitalIOSetInputFilterTimeAsync(DigitalIOSetInputFilterTimeRequest request) {
            return base.Channel.DigitalIOSetInputFilterTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOInitAndEnableSynchroLatchResponse> DigitalIOInitAndEnableSynchroLatchAsync(DigitalIOInitAndEnableSynchroLatchRequest request) {
            return base.Channel.DigitalIOInitAndEnableSynchroLatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIODisableAndReleaseSynchroLatchResponse> DigitalIODisableAndReleaseSynchroLatchAsync(DigitalIODisableAndReleaseSynchroLatchRequest request) {
            return base.Channel.DigitalIODisableAndReleaseSynchroLatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIODisableAndReleaseSynchroLatch2Response> DigitalIODisableAndReleaseSynchroLatch2Async(DigitalIODisableAndReleaseSynchroLatch2Request request) {
            return base.Channel.DigitalIODisableAndReleaseSynchroLatch2Async(request);
        }
        
        public System.Threading.Tasks.Task<DigitalIOGetSynchroLatchInitResponse> DigitalIOGetSynchroLatchInitAsync(DigitalIOGetSynchroLatchInitRequest request) {
            return base.Channel.DigitalIOGetSynchroLatchInitAsync(request);
        }
        
        public System.Threading.Tasks.Task<IOWatchdogInitAndStartResponse> IOWatchdogInitAndStartAsync(IOWatchdogInitAndStartRequest1 request) {
            return base.Channel.IOWatchdogInitAndStartAsync(request);
        }
        
        public System.Threading.Tasks.Task<IOWatchdogStopAndReleaseResponse> IOWatchdogStopAndReleaseAsync(IOWatchdogStopAndReleaseRequest1 request) {
            return base.Channel.IOWatchdogStopAndReleaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<IOWatchdogGetStatusAndValueResponse> IOWatchdogGetStatusAndValueAsync(IOWatchdogGetStatusAndValueRequest1 request) {
            return base.Channel.IOWatchdogGetStatusAndValueAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.MSXE1516)) {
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
            if ((endpointConfiguration == EndpointConfiguration.MSXE1516)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return MSXE1516PortTypeClient.GetBindingForEndpoint(EndpointConfiguration.MSXE1516);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return MSXE1516PortTypeClient.GetEndpointAddress(EndpointConfiguration.MSXE1516);
        }
        
        public enum EndpointConfiguration {
            
            MSXE1516,
        }
    }
}
