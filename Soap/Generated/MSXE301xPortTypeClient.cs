namespace CallaLor.MsxE.Soap.Generated {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputInitAndStartSequence", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputInitAndStartSequenceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulNbrOfChannel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public unsignedLong16FixedArrayParam pulChannelList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public unsignedLong16FixedArrayParam pulGainArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public unsignedLong16FixedArrayParam pulPolarityArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulConversionTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulConversionTimeUnit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulNbrOfSequence;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulNbrMaxSequenceToTransfer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulDelayMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulDelayTimeUnit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public ulong ulDelayValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public ulong ulTriggerMask;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public ulong ulTriggerMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public ulong ulHardwareTriggerEdge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public ulong ulHardwareTriggerCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public ulong ulByTriggerNbrOfSeqToAcquire;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=16)]
        public ulong ulDataFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=17)]
        public ulong ulOption1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=18)]
        public ulong ulOption2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=19)]
        public ulong ulOption3;
        
        public AnalogInputInitAndStartSequenceRequest() {
        }
        
        public AnalogInputInitAndStartSequenceRequest(ulong ulNbrOfChannel, unsignedLong16FixedArrayParam pulChannelList, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            this.ulNbrOfChannel = ulNbrOfChannel;
            this.pulChannelList = pulChannelList;
            this.pulGainArray = pulGainArray;
            this.pulPolarityArray = pulPolarityArray;
            this.ulConversionTime = ulConversionTime;
            this.ulConversionTimeUnit = ulConversionTimeUnit;
            this.ulNbrOfSequence = ulNbrOfSequence;
            this.ulNbrMaxSequenceToTransfer = ulNbrMaxSequenceToTransfer;
            this.ulDelayMode = ulDelayMode;
            this.ulDelayTimeUnit = ulDelayTimeUnit;
            this.ulDelayValue = ulDelayValue;
            this.ulTriggerMask = ulTriggerMask;
            this.ulTriggerMode = ulTriggerMode;
            this.ulHardwareTriggerEdge = ulHardwareTriggerEdge;
            this.ulHardwareTriggerCount = ulHardwareTriggerCount;
            this.ulByTriggerNbrOfSeqToAcquire = ulByTriggerNbrOfSeqToAcquire;
            this.ulDataFormat = ulDataFormat;
            this.ulOption1 = ulOption1;
            this.ulOption2 = ulOption2;
            this.ulOption3 = ulOption3;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputStopAndReleaseSequence", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputStopAndReleaseSequenceRequest {
        
        public AnalogInputStopAndReleaseSequenceRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationStart", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class CalibrationStartRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulCalibrationMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulGain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public double dCalibrationValue;
        
        public CalibrationStartRequest1() {
        }
        
        public CalibrationStartRequest1(ulong ulCalibrationMode, ulong ulGain, double dCalibrationValue) {
            this.ulCalibrationMode = ulCalibrationMode;
            this.ulGain = ulGain;
            this.dCalibrationValue = dCalibrationValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationGetCurrentStatus", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class CalibrationGetCurrentStatusRequest1 {
        
        public CalibrationGetCurrentStatusRequest1() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationGetCurrentStatusResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class CalibrationGetCurrentStatusResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse4 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public double dCurrentValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulError;
        
        public CalibrationGetCurrentStatusResponse1() {
        }
        
        public CalibrationGetCurrentStatusResponse1(DefaultResponse4 sResponse, ulong ulStatus, double dCurrentValue, ulong ulError) {
            this.sResponse = sResponse;
            this.ulStatus = ulStatus;
            this.dCurrentValue = dCurrentValue;
            this.ulError = ulError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationNextStep", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class CalibrationNextStepRequest1 {
        
        public CalibrationNextStepRequest1() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationBreak", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class CalibrationBreakRequest1 {
        
        public CalibrationBreakRequest1() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public class MSXE301xPortTypeClient : System.ServiceModel.ClientBase<MSXE301xPortType>, MSXE301xPortType {
        
        public MSXE301xPortTypeClient() : 
                base(MSXE301xPortTypeClient.GetDefaultBinding(), MSXE301xPortTypeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.MSXE301x.ToString();
        }
        
        public MSXE301xPortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(MSXE301xPortTypeClient.GetBindingForEndpoint(endpointConfiguration), MSXE301xPortTypeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE301xPortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MSXE301xPortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE301xPortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MSXE301xPortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MSXE301xPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<AnalogInputGetChannelTypeResponse> AnalogInputGetChannelTypeAsync(AnalogInputGetChannelTypeRequest request) {
            return base.Channel.AnalogInputGetChannelTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<AnalogMeasureGetConfigurationResponse> AnalogMeasureGetConfigurationAsync(AnalogMeasureGetConfigurationRequest request) {
            return base.Channel.AnalogMeasureGetConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<AnalogInputInitAndStartAutoRefreshResponse> AnalogInputInitAndStartAutoRefreshAsync(AnalogInputInitAndStartAutoRefreshRequest request) {
            return base.Channel.AnalogInputInitAndStartAutoRefreshAsync(request);
        }
        
        public System.Threading.Tasks.Task<AnalogInputGetAutoRefreshValuesResponse> AnalogInputGetAutoRefreshValuesAsync(AnalogInputGetAutoRefreshValuesRequest request) {
            return base.Channel.AnalogInputGetAutoRefreshValuesAsync(request);
        }
        
        public System.Threading.Tasks.Task<AnalogInputStopAndReleaseAutoRefreshResponse> AnalogInputStopAndReleaseAutoRefreshAsync(AnalogInputStopAndReleaseAutoRefreshRequest request) {
            return base.Channel.AnalogInputStopAndReleaseAutoRefreshAsync(request);
        }
        
        public System.Threading.Tasks.Task<AnalogInputInitAndStartSequenceResponse> AnalogInputInitAndStartSequenceAsync(AnalogInputInitAndStartSequenceRequest request) {
            return base.Channel.AnalogInputInitAndStartSequenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<AnalogInputStopAndReleaseSequenceResponse> AnalogInputStopAndReleaseSequenceAsync(AnalogInputStopAndReleaseSequenceRequest request) {
            return base.Channel.AnalogInputStopAndReleaseSequenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationStartResponse> CalibrationStartAsync(CalibrationStartRequest1 request) {
            return base.Channel.CalibrationStartAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationGetCurrentStatusResponse1> CalibrationGetCurrentStatusAsync(CalibrationGetCurrentStatusRequest1 request) {
            return base.Channel.CalibrationGetCurrentStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationNextStepResponse> CalibrationNextStepAsync(CalibrationNextStepRequest1 request) {
            return base.Channel.CalibrationNextStepAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationBreakResponse> CalibrationBreakAsync(CalibrationBreakRequest1 request) {
            return base.Channel.CalibrationBreakAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.MSXE301x)) {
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
            if ((endpointConfiguration == EndpointConfiguration.MSXE301x)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return MSXE301xPortTypeClient.GetBindingForEndpoint(EndpointConfiguration.MSXE301x);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return MSXE301xPortTypeClient.GetEndpointAddress(EndpointConfiguration.MSXE301x);
        }
        
        public enum EndpointConfiguration {
            
            MSXE301x,
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputInitAndStartSequenceResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputInitAndStartSequenceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public AnalogInputInitAndStartSequenceResponse() {
        }
        
        public AnalogInputInitAndStartSequenceResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputStopAndReleaseAutoRefreshResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputStopAndReleaseAutoRefreshResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public AnalogInputStopAndReleaseAutoRefreshResponse() {
        }
        
        public AnalogInputStopAndReleaseAutoRefreshResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputStopAndReleaseSequenceResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputStopAndReleaseSequenceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public AnalogInputStopAndReleaseSequenceResponse() {
        }
        
        public AnalogInputStopAndReleaseSequenceResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyConfigurationBackupFileResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class ApplyConfigurationBackupFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public ApplyConfigurationBackupFileResponse() {
        }
        
        public ApplyConfigurationBackupFileResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationBreakResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class CalibrationBreakResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public CalibrationBreakResponse() {
        }
        
        public CalibrationBreakResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationNextStepResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class CalibrationNextStepResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public CalibrationNextStepResponse() {
        }
        
        public CalibrationNextStepResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationStartResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class CalibrationStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public CalibrationStartResponse() {
        }
        
        public CalibrationStartResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationStartWithPrimaryConnectionResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class CalibrationStartWithPrimaryConnectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public CalibrationStartWithPrimaryConnectionResponse() {
        }
        
        public CalibrationStartWithPrimaryConnectionResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class ChangePasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public ChangePasswordResponse() {
        }
        
        public ChangePasswordResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseAddTransducerResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseAddTransducerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public DataBaseAddTransducerResponse() {
        }
        
        public DataBaseAddTransducerResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseDelTransducerResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseDelTransducerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public DataBaseDelTransducerResponse() {
        }
        
        public DataBaseDelTransducerResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseGetNumberOfTransducersResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseGetNumberOfTransducersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public DataBaseGetNumberOfTransducersResponse() {
        }
        
        public DataBaseGetNumberOfTransducersResponse(int iReturnValue, ulong ulValue) {
            this.iReturnValue = iReturnValue;
            this.ulValue = ulValue;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseGetTransducerTypeResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseGetTransducerTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public DataBaseGetTransducerTypeResponse() {
        }
        
        public DataBaseGetTransducerTypeResponse(int iReturnValue, ulong ulValue) {
            this.iReturnValue = iReturnValue;
            this.ulValue = ulValue;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataserverRestartResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class DataserverRestartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public DataserverRestartResponse() {
        }
        
        public DataserverRestartResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIODisableAndReleaseEventResponse", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class DigitalIODisableAndReleaseEventResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public DigitalIODisableAndReleaseEventResponse() {
        }
        
        public DigitalIODisableAndReleaseEventResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIODisableAndReleaseSynchroLatch2Response", WrapperNamespace="http://tempuri.org/MSXE1516.xsd", IsWrapped=true)]
    public class DigitalIODisableAndReleaseSynchroLatch2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public DigitalIODisableAndReleaseSynchroLatch2Response() {
        }
        
        public DigitalIODisableAndReleaseSynchroLatch2Response(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
}
