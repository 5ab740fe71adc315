namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulLowTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulHighTime;
        
        public GetTimeResponse() {
        }
        
        public GetTimeResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, ulong ulLowTime, ulong ulHighTime) {
            this.sResponse = sResponse;
            this.ulLowTime = ulLowTime;
            this.ulHighTime = ulHighTime;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpTimeResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetUpTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulUpTime;
        
        public GetUpTimeResponse() {
        }
        
        public GetUpTimeResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, ulong ulUpTime) {
            this.sResponse = sResponse;
            this.ulUpTime = ulUpTime;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAutoConfigurationFileResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetAutoConfigurationFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public byte[] bArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulEOF;
        
        public GetAutoConfigurationFileResponse() {
        }
        
        public GetAutoConfigurationFileResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, byte[] bArray, ulong ulEOF) {
            this.sResponse = sResponse;
            this.bArray = bArray;
            this.ulEOF = ulEOF;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAutoConfigurationFile", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetAutoConfigurationFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] ByteArrayInput;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulEOF;
        
        public SetAutoConfigurationFileRequest() {
        }
        
        public SetAutoConfigurationFileRequest(byte[] ByteArrayInput, ulong ulEOF) {
            this.ByteArrayInput = ByteArrayInput;
            this.ulEOF = ulEOF;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitAndStartSynchroTimer", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class InitAndStartSynchroTimerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTimeBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulReloadValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulNbrOfCycle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulGenerateTriggerMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption02;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulOption03;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulOption04;
        
        public InitAndStartSynchroTimerRequest() {
        }
        
        public InitAndStartSynchroTimerRequest(ulong ulTimeBase, ulong ulReloadValue, ulong ulNbrOfCycle, ulong ulGenerateTriggerMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.ulTimeBase = ulTimeBase;
            this.ulReloadValue = ulReloadValue;
            this.ulNbrOfCycle = ulNbrOfCycle;
            this.ulGenerateTriggerMode = ulGenerateTriggerMode;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
            this.ulOption03 = ulOption03;
            this.ulOption04 = ulOption04;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopAndReleaseSynchroTimer", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class StopAndReleaseSynchroTimerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption01;
        
        public StopAndReleaseSynchroTimerRequest() {
        }
        
        public StopAndReleaseSynchroTimerRequest(ulong ulOption01) {
            this.ulOption01 = ulOption01;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationBackupFileResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetConfigurationBackupFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public byte[] sArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulEOF;
        
        public GetConfigurationBackupFileResponse() {
        }
        
        public GetConfigurationBackupFileResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, byte[] sArray, ulong ulEOF) {
            this.sResponse = sResponse;
            this.sArray = sArray;
            this.ulEOF = ulEOF;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyConfigurationBackupFile", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class ApplyConfigurationBackupFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] ByteArrayInput;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulEOF;
        
        public ApplyConfigurationBackupFileRequest() {
        }
        
        public ApplyConfigurationBackupFileRequest(byte[] ByteArrayInput, ulong ulEOF) {
            this.ByteArrayInput = ByteArrayInput;
            this.ulEOF = ulEOF;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePassword", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class ChangePasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] PreviousUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] PreviousPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] NewUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] NewPassword;
        
        public ChangePasswordRequest() {
        }
        
        public ChangePasswordRequest(byte[] PreviousUser, byte[] PreviousPassword, byte[] NewUser, byte[] NewPassword) {
            this.PreviousUser = PreviousUser;
            this.PreviousPassword = PreviousPassword;
            this.NewUser = NewUser;
            this.NewPassword = NewPassword;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubSystemState", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetSubSystemStateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong SubsystemID;
        
        public GetSubSystemStateRequest() {
        }
        
        public GetSubSystemStateRequest(ulong SubsystemID) {
            this.SubsystemID = SubsystemID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubSystemStateResponse", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetSubSystemStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public GetSubSystemStateResponse() {
        }
        
        public GetSubSystemStateResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse1 sResponse, ulong ulValue) {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubsystemIDFromName", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetSubsystemIDFromNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] SubsystemName;
        
        public GetSubsystemIDFromNameRequest() {
        }
        
        public GetSubsystemIDFromNameRequest(byte[] SubsystemName) {
            this.SubsystemName = SubsystemName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStateIDFromName", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetStateIDFromNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong SubsystemID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] StateName;
        
        public GetStateIDFromNameRequest() {
        }
        
        public GetStateIDFromNameRequest(ulong SubsystemID, byte[] StateName) {
            this.SubsystemID = SubsystemID;
            this.StateName = StateName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubsystemNameFromID", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetSubsystemNameFromIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong SubsystemID;
        
        public GetSubsystemNameFromIDRequest() {
        }
        
        public GetSubsystemNameFromIDRequest(ulong SubsystemID) {
            this.SubsystemID = SubsystemID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStateNameFromID", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetStateNameFromIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong SubsystemID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong StateID;
        
        public GetStateNameFromIDRequest() {
        }
        
        public GetStateNameFromIDRequest(ulong SubsystemID, ulong StateID) {
            this.SubsystemID = SubsystemID;
            this.StateID = StateID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOptionInformation", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetOptionInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption02;
        
        public GetOptionInformationRequest() {
        }
        
        public GetOptionInformationRequest(ulong ulOption01, ulong ulOption02) {
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetToMaster", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetToMasterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption02;
        
        public SetToMasterRequest() {
        }
        
        public SetToMasterRequest(ulong ulState, ulong ulOption01, ulong ulOption02) {
            this.ulState = ulState;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSynchronizationStatus", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class GetSynchronizationStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption02;
        
        public GetSynchronizationStatusRequest() {
        }
        
        public GetSynchronizationStatusRequest(ulong ulOption01, ulong ulOption02) {
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFilterChannels", WrapperNamespace="http://tempuri.org/MXCommon.xsd", IsWrapped=true)]
    public class SetFilterChannelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] ChannelList;
        
        public SetFilterChannelsRequest() {
        }
        
        public SetFilterChannelsRequest(byte[] ChannelList) {
            this.ChannelList = ChannelList;
        }
    }
}
