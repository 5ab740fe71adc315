namespace CallaLor.MsxE.Soap.Generated
{
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public class MXCommonPortTypeClient : System.ServiceModel.ClientBase<MXCommonPortType>, MXCommonPortType
    {
        
        public MXCommonPortTypeClient() : 
                base(GetDefaultBinding(), GetDefaultEndpointAddress())
        {
            this.Endpoint.Name = EndpointConfiguration.MXCommon.ToString();
        }
        
        public MXCommonPortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MXCommonPortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MXCommonPortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MXCommonPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Threading.Tasks.Task<GetModuleTypeResponse> GetModuleTypeAsync(GetModuleTypeRequest request)
        {
            return base.Channel.GetModuleTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetHostnameResponse> GetHostnameAsync(GetHostnameRequest request)
        {
            return base.Channel.GetHostnameAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetHostnameResponse> SetHostnameAsync(SetHostnameRequest request)
        {
            return base.Channel.SetHostnameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetClientConnectionsResponse> GetClientConnectionsAsync(GetClientConnectionsRequest request)
        {
            return base.Channel.GetClientConnectionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<StrerrorResponse> StrerrorAsync(StrerrorRequest request)
        {
            return base.Channel.StrerrorAsync(request);
        }
        
        public System.Threading.Tasks.Task<RebootResponse> RebootAsync(RebootRequest request)
        {
            return base.Channel.RebootAsync(request);
        }
        
        public System.Threading.Tasks.Task<ResetAllIOFunctionalitiesResponse> ResetAllIOFunctionalitiesAsync(ResetAllIOFunctionalitiesRequest request)
        {
            return base.Channel.ResetAllIOFunctionalitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<DataserverRestartResponse> DataserverRestartAsync(DataserverRestartRequest request)
        {
            return base.Channel.DataserverRestartAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEthernetLinksStatesResponse> GetEthernetLinksStatesAsync(GetEthernetLinksStatesRequest request)
        {
            return base.Channel.GetEthernetLinksStatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetModuleTemperatureValueAndStatusResponse> GetModuleTemperatureValueAndStatusAsync(GetModuleTemperatureValueAndStatusRequest request)
        {
            return base.Channel.GetModuleTemperatureValueAndStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetModuleTemperatureWarningLevelsResponse> SetModuleTemperatureWarningLevelsAsync(SetModuleTemperatureWarningLevelsRequest request)
        {
            return base.Channel.SetModuleTemperatureWarningLevelsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetHardwareTriggerFilterTimeResponse> SetHardwareTriggerFilterTimeAsync(SetHardwareTriggerFilterTimeRequest request)
        {
            return base.Channel.SetHardwareTriggerFilterTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetHardwareTriggerFilterTimeResponse> GetHardwareTriggerFilterTimeAsync(GetHardwareTriggerFilterTimeRequest request)
        {
            return base.Channel.GetHardwareTriggerFilterTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetHardwareTriggerStateResponse> GetHardwareTriggerStateAsync(GetHardwareTriggerStateRequest request)
        {
            return base.Channel.GetHardwareTriggerStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetCustomerKeyResponse> SetCustomerKeyAsync(SetCustomerKeyRequest request)
        {
            return base.Channel.SetCustomerKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<TestCustomerIDResponse> TestCustomerIDAsync(TestCustomerIDRequest request)
        {
            return base.Channel.TestCustomerIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetTimeResponse> SetTimeAsync(SetTimeRequest request)
        {
            return base.Channel.SetTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SysToHardwareClockResponse> SysToHardwareClockAsync(SysToHardwareClockRequest request)
        {
            return base.Channel.SysToHardwareClockAsync(request);
        }
        
        public System.Threading.Tasks.Task<HardwareClockToSysResponse> HardwareClockToSysAsync(HardwareClockToSysRequest request)
        {
            return base.Channel.HardwareClockToSysAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTimeResponse> GetTimeAsync(GetTimeRequest request)
        {
            return base.Channel.GetTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUpTimeResponse> GetUpTimeAsync(GetUpTimeRequest request)
        {
            return base.Channel.GetUpTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAutoConfigurationFileResponse> GetAutoConfigurationFileAsync(GetAutoConfigurationFileRequest request)
        {
            return base.Channel.GetAutoConfigurationFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetAutoConfigurationFileResponse> SetAutoConfigurationFileAsync(SetAutoConfigurationFileRequest request)
        {
            return base.Channel.SetAutoConfigurationFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<StartAutoConfigurationResponse> StartAutoConfigurationAsync(StartAutoConfigurationRequest request)
        {
            return base.Channel.StartAutoConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<InitAndStartSynchroTimerResponse> InitAndStartSynchroTimerAsync(InitAndStartSynchroTimerRequest request)
        {
            return base.Channel.InitAndStartSynchroTimerAsync(request);
        }
        
        public System.Threading.Tasks.Task<StopAndReleaseSynchroTimerResponse> StopAndReleaseSynchroTimerAsync(StopAndReleaseSynchroTimerRequest request)
        {
            return base.Channel.StopAndReleaseSynchroTimerAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetConfigurationBackupFileResponse> GetConfigurationBackupFileAsync(GetConfigurationBackupFileRequest request)
        {
            return base.Channel.GetConfigurationBackupFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<ApplyConfigurationBackupFileResponse> ApplyConfigurationBackupFileAsync(ApplyConfigurationBackupFileRequest request)
        {
            return base.Channel.ApplyConfigurationBackupFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest request)
        {
            return base.Channel.ChangePasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSubSystemStateResponse> GetSubSystemStateAsync(GetSubSystemStateRequest request)
        {
            return base.Channel.GetSubSystemStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSubsystemIDFromNameResponse> GetSubsystemIDFromNameAsync(GetSubsystemIDFromNameRequest request)
        {
            return base.Channel.GetSubsystemIDFromNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetStateIDFromNameResponse> GetStateIDFromNameAsync(GetStateIDFromNameRequest request)
        {
            return base.Channel.GetStateIDFromNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSubsystemNameFromIDResponse> GetSubsystemNameFromIDAsync(GetSubsystemNameFromIDRequest request)
        {
            return base.Channel.GetSubsystemNameFromIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetStateNameFromIDResponse> GetStateNameFromIDAsync(GetStateNameFromIDRequest request)
        {
            return base.Channel.GetStateNameFromIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetOptionInformationResponse> GetOptionInformationAsync(GetOptionInformationRequest request)
        {
            return base.Channel.GetOptionInformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetToMasterResponse> SetToMasterAsync(SetToMasterRequest request)
        {
            return base.Channel.SetToMasterAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSynchronizationStatusResponse> GetSynchronizationStatusAsync(GetSynchronizationStatusRequest request)
        {
            return base.Channel.GetSynchronizationStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetFilterChannelsResponse> SetFilterChannelsAsync(SetFilterChannelsRequest request)
        {
            return base.Channel.SetFilterChannelsAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((ICommunicationObject)(this)).BeginOpen(null, null), new Action<IAsyncResult>(((ICommunicationObject)(this)).EndOpen));
        }
        
        public enum EndpointConfiguration
        {
            
            MXCommon,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.MXCommon))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.MXCommon))
            {
                return new System.ServiceModel.EndpointAddress("http://localhost/");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding()
        {
            return MXCommonPortTypeClient.GetBindingForEndpoint(EndpointConfiguration.MXCommon);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress()
        {
            return MXCommonPortTypeClient.GetEndpointAddress(EndpointConfiguration.MXCommon);
        }
    }
}
