namespace CallaLor.MsxE.Soap.Generated {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Threading.Tasks;
    using System;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    public class MX370xPortTypeClient : System.ServiceModel.ClientBase<MX370xPortType>, MX370xPortType {
        
        public MX370xPortTypeClient() : 
                base(MX370xPortTypeClient.GetDefaultBinding(), MX370xPortTypeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.MX370x.ToString();
        }
        
        public MX370xPortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(MX370xPortTypeClient.GetBindingForEndpoint(endpointConfiguration), MX370xPortTypeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MX370xPortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MX370xPortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MX370xPortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MX370xPortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MX370xPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<TransducerGetNbrOfTypeResponse> TransducerGetNbrOfTypeAsync(TransducerGetNbrOfTypeRequest request) {
            return base.Channel.TransducerGetNbrOfTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerGetTypeInformationResponse> TransducerGetTypeInformationAsync(TransducerGetTypeInformationRequest request) {
            return base.Channel.TransducerGetTypeInformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerInitAndStartAutoRefreshResponse> TransducerInitAndStartAutoRefreshAsync(TransducerInitAndStartAutoRefreshRequest request) {
            return base.Channel.TransducerInitAndStartAutoRefreshAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerGetAutoRefreshValuesResponse> TransducerGetAutoRefreshValuesAsync(TransducerGetAutoRefreshValuesRequest request) {
            return base.Channel.TransducerGetAutoRefreshValuesAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerStopAndReleaseAutoRefreshResponse> TransducerStopAndReleaseAutoRefreshAsync(TransducerStopAndReleaseAutoRefreshRequest request) {
            return base.Channel.TransducerStopAndReleaseAutoRefreshAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerInitAndStartSequenceResponse> TransducerInitAndStartSequenceAsync(TransducerInitAndStartSequenceRequest request) {
            return base.Channel.TransducerInitAndStartSequenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerStopAndReleaseSequenceResponse> TransducerStopAndReleaseSequenceAsync(TransducerStopAndReleaseSequenceRequest request) {
            return base.Channel.TransducerStopAndReleaseSequenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerInitAndStartMinMaxAcquisitionResponse> TransducerInitAndStartMinMaxAcquisitionAsync(TransducerInitAndStartMinMaxAcquisitionRequest request) {
            return base.Channel.TransducerInitAndStartMinMaxAcquisitionAsync(request);
        }

        public System.Threading.Tasks.Task<TransducerGetMinMaxStatusResponse> TransducerGetMinMaxStatusAsync(TransducerGetMinMaxStatusRequest request) {
            return base.Channel.TransducerGetMinMaxStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerStopAndReleaseMinMaxAcquisitionResponse> TransducerStopAndReleaseMinMaxAcquisitionAsync(TransducerStopAndReleaseMinMaxAcquisitionRequest request) {
            return base.Channel.TransducerStopAndReleaseMinMaxAcquisitionAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerInitPrimaryConnectionTestResponse> TransducerInitPrimaryConnectionTestAsync(TransducerInitPrimaryConnectionTestRequest request) {
            return base.Channel.TransducerInitPrimaryConnectionTestAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerTestPrimaryConnectionResponse> TransducerTestPrimaryConnectionAsync(TransducerTestPrimaryConnectionRequest request) {
            return base.Channel.TransducerTestPrimaryConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerTestPrimaryShortCircuitResponse> TransducerTestPrimaryShortCircuitAsync(TransducerTestPrimaryShortCircuitRequest request) {
            return base.Channel.TransducerTestPrimaryShortCircuitAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerRearmPrimaryResponse> TransducerRearmPrimaryAsync(TransducerRearmPrimaryRequest request) {
            return base.Channel.TransducerRearmPrimaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerTestSecondaryConnectionResponse> TransducerTestSecondaryConnectionAsync(TransducerTestSecondaryConnectionRequest request) {
            return base.Channel.TransducerTestSecondaryConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerTestSecondaryShortCircuitResponse> TransducerTestSecondaryShortCircuitAsync(TransducerTestSecondaryShortCircuitRequest request) {
            return base.Channel.TransducerTestSecondaryShortCircuitAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationStartResponse> CalibrationStartAsync(CalibrationStartRequest request) {
            return base.Channel.CalibrationStartAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationStartWithPrimaryConnectionResponse> CalibrationStartWithPrimaryConnectionAsync(CalibrationStartWithPrimaryConnectionRequest request) {
            return base.Channel.CalibrationStartWithPrimaryConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationGetCurrentStatusResponse> CalibrationGetCurrentStatusAsync(CalibrationGetCurrentStatusRequest request) {
            return base.Channel.CalibrationGetCurrentStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationNextStepResponse> CalibrationNextStepAsync(CalibrationNextStepRequest request) {
            return base.Channel.CalibrationNextStepAsync(request);
        }
        
        public System.Threading.Tasks.Task<CalibrationBreakResponse> CalibrationBreakAsync(CalibrationBreakRequest request) {
            return base.Channel.CalibrationBreakAsync(request);
        }
        
        public System.Threading.Tasks.Task<DataBaseGetNumberOfTransducersResponse> DataBaseGetNumberOfTransducersAsync(DataBaseGetNumberOfTransducersRequest request) {
            return base.Channel.DataBaseGetNumberOfTransducersAsync(request);
        }
        
        public System.Threading.Tasks.Task<DataBaseGetTransducerTypeResponse> DataBaseGetTransducerTypeAsync(DataBaseGetTransducerTypeRequest request) {
            return base.Channel.DataBaseGetTransducerTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<DataBaseGetTransducerInformationResponse> DataBaseGetTransducerInformationAsync(DataBaseGetTransducerInformationRequest request) {
            return base.Channel.DataBaseGetTransducerInformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DataBaseAddTransducerResponse> DataBaseAddTransducerAsync(DataBaseAddTransducerRequest request) {
            return base.Channel.DataBaseAddTransducerAsync(request);
        }
        
        public System.Threading.Tasks.Task<DataBaseDelTransducerResponse> DataBaseDelTransducerAsync(DataBaseDelTransducerRequest request) {
            return base.Channel.DataBaseDelTransducerAsync(request);
        }
        
        public System.Threading.Tasks.Task<DataBaseSaveTransducersResponse> DataBaseSaveTransducersAsync(DataBaseSaveTransducersRequest request) {
            return base.Channel.DataBaseSaveTransducersAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerInitEnableCompareResponse> TransducerInitEnableCompareAsync(TransducerInitEnableCompareRequest request) {
            return base.Channel.TransducerInitEnableCompareAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerDisableCompareResponse> TransducerDisableCompareAsync(TransducerDisableCompareRequest request) {
            return base.Channel.TransducerDisableCompareAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransducerSetResetCompareOutResponse> TransducerSetResetCompareOutAsync(TransducerSetResetCompareOutRequest request) {
            return base.Channel.TransducerSetResetCompareOutAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.MX370x)) {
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
            if ((endpointConfiguration == EndpointConfiguration.MX370x)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return MX370xPortTypeClient.GetBindingForEndpoint(EndpointConfiguration.MX370x);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return MX370xPortTypeClient.GetEndpointAddress(EndpointConfiguration.MX370x);
        }
        
        public enum EndpointConfiguration {
            
            MX370x,
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetModuleTypeResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetModuleTypeResponse {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public byte[] sArray;
        
        public GetModuleTypeResponse() {
        }
        
        public GetModuleTypeResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, byte[] sArray) {
            this.sResponse = sResponse;
            this.sArray = sArray;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetHostname", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetHostnameRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] bHostname;
        
        public SetHostnameRequest() {
        }
        
        public SetHostnameRequest(byte[] bHostname) {
            this.bHostname = bHostname;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetHostnameResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetHostnameResponse {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public SetHostnameResponse() {
        }
        
        public SetHostnameResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="Strerror", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class StrerrorRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int errnum;
        
        public StrerrorRequest() {
        }
        
        public StrerrorRequest(int errnum) {
            this.errnum = errnum;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="ResetAllIOFunctionalities", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class ResetAllIOFunctionalitiesRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public ResetAllIOFunctionalitiesRequest() {
        }
        
        public ResetAllIOFunctionalitiesRequest(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="DataserverRestart", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class DataserverRestartRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulAction;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption;
        
        public DataserverRestartRequest() {
        }
        
        public DataserverRestartRequest(ulong ulAction, ulong ulOption) {
            this.ulAction = ulAction;
            this.ulOption = ulOption;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetEthernetLinksStatesResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetEthernetLinksStatesResponse {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public CallaLor.MsxE.Soap.Generated.sGetEthernetLinksStatesPort sPort0;
        
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public CallaLor.MsxE.Soap.Generated.sGetEthernetLinksStatesPort sPort1;
        
        public GetEthernetLinksStatesResponse() {
        }
        
        public GetEthernetLinksStatesResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, CallaLor.MsxE.Soap.Generated.sGetEthernetLinksStatesPort sPort0, CallaLor.MsxE.Soap.Generated.sGetEthernetLinksStatesPort sPort1) {
            this.sResponse = sResponse;
            this.sPort0 = sPort0;
            this.sPort1 = sPort1;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetModuleTemperatureValueAndStatus", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetModuleTemperatureValueAndStatusRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public GetModuleTemperatureValueAndStatusRequest() {
        }
        
        public GetModuleTemperatureValueAndStatusRequest(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetModuleTemperatureValueAndStatusResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetModuleTemperatureValueAndStatusResponse {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public double dTemperatureValue;
        
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulTemperatureStatus;
        
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulInfo;
        
        public GetModuleTemperatureValueAndStatusResponse() {
        }
        
        public GetModuleTemperatureValueAndStatusResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, double dTemperatureValue, ulong ulTemperatureStatus, ulong ulInfo) {
            this.sResponse = sResponse;
            this.dTemperatureValue = dTemperatureValue;
            this.ulTemperatureStatus = ulTemperatureStatus;
            this.ulInfo = ulInfo;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetModuleTemperatureWarningLevels", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetModuleTemperatureWarningLevelsRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public double dMinimalWarningLevel;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public double dMaximalWarningLevel;
        
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption;
        
        public SetModuleTemperatureWarningLevelsRequest() {
        }
        
        public SetModuleTemperatureWarningLevelsRequest(double dMinimalWarningLevel, double dMaximalWarningLevel, ulong ulOption) {
            this.dMinimalWarningLevel = dMinimalWarningLevel;
            this.dMaximalWarningLevel = dMaximalWarningLevel;
            this.ulOption = ulOption;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetHardwareTriggerFilterTime", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetHardwareTriggerFilterTimeRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulFilterTime;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption;
        
        public SetHardwareTriggerFilterTimeRequest() {
        }
        
        public SetHardwareTriggerFilterTimeRequest(ulong ulFilterTime, ulong ulOption) {
            this.ulFilterTime = ulFilterTime;
            this.ulOption = ulOption;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetHardwareTriggerFilterTime", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetHardwareTriggerFilterTimeRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public GetHardwareTriggerFilterTimeRequest() {
        }
        
        public GetHardwareTriggerFilterTimeRequest(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetHardwareTriggerFilterTimeResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetHardwareTriggerFilterTimeResponse {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulFilterTime;
        
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulInfo01;
        
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulInfo02;
        
        public GetHardwareTriggerFilterTimeResponse() {
        }
        
        public GetHardwareTriggerFilterTimeResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, ulong ulFilterTime, ulong ulInfo01, ulong ulInfo02) {
            this.sResponse = sResponse;
            this.ulFilterTime = ulFilterTime;
            this.ulInfo01 = ulInfo01;
            this.ulInfo02 = ulInfo02;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetHardwareTriggerState", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetHardwareTriggerStateRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public GetHardwareTriggerStateRequest() {
        }
        
        public GetHardwareTriggerStateRequest(ulong ulOption) {
            this.ulOption = ulOption;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetHardwareTriggerStateResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetHardwareTriggerStateResponse {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulState;
        
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulInfo01;
        
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulInfo02;
        
        public GetHardwareTriggerStateResponse() {
        }
        
        public GetHardwareTriggerStateResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, ulong ulState, ulong ulInfo01, ulong ulInfo02) {
            this.sResponse = sResponse;
            this.ulState = ulState;
            this.ulInfo01 = ulInfo01;
            this.ulInfo02 = ulInfo02;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetCustomerKey", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetCustomerKeyRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] bKey;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] bPublicKey;
        
        public SetCustomerKeyRequest() {
        }
        
        public SetCustomerKeyRequest(byte[] bKey, byte[] bPublicKey) {
            this.bKey = bKey;
            this.bPublicKey = bPublicKey;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="TestCustomerIDResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class TestCustomerIDResponse {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public byte[] bValueArray;
        
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public byte[] bCryptedValueArray;
        
        public TestCustomerIDResponse() {
        }
        
        public TestCustomerIDResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, byte[] bValueArray, byte[] bCryptedValueArray) {
            this.sResponse = sResponse;
            this.bValueArray = bValueArray;
            this.bCryptedValueArray = bCryptedValueArray;
        }
    }
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="SetTime", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetTimeRequest {
        
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulLowTime;
        
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulHighTime;
        
        public SetTimeRequest() {
        }
        
        public SetTimeRequest(ulong ulLowTime, ulong ulHighTime) {
            this.ulLowTime = ulLowTime;
            this.ulHighTime = ulHighTime;
        }
    }
}
