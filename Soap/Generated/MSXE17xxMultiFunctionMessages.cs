namespace CallaLor.MsxE.Soap.Generated {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFCommonSetFIFO0Level", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFCommonSetFIFO0LevelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulFIFOLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulTimeOutTimeBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulReloadValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption02;
        
        public MFCommonSetFIFO0LevelRequest() {
        }

        public MFCommonSetFIFO0LevelRequest(
            ulong ulMFModuleIndex,
            ulong ulFIFOLevel,
            ulong ulTimeOutTimeBase,
            ulong ulReloadValue,
            ulong ulOption01,
            ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulFIFOLevel = ulFIFOLevel;
            this.ulTimeOutTimeBase = ulTimeOutTimeBase;
            this.ulReloadValue = ulReloadValue;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMGetNumber", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMGetNumberRequest {
        
        public MFPWMGetNumberRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMInitAndEnable", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMInitAndEnableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPWM;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulTimeBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulLowTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulHighTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulStartLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulExternGate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulStopMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulStopLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulSynchroOut;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public ulong ulDataFrame;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public ulong ulOption02;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public ulong ulOption03;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public ulong ulOption04;
        
        public MFPWMInitAndEnableRequest() {
        }
        
        public MFPWMInitAndEnableRequest(
            ulong ulMFModuleIndex,
            ulong ulPWM,
            ulong ulTimeBase,
            ulong ulLowTime,
            ulong ulHighTime,
            ulong ulStartLevel,
            ulong ulExternGate,
            ulong ulStopMode,
            ulong ulStopLevel,
            ulong ulSynchroOut,
            ulong ulDataFrame,
            ulong ulOption01,
            ulong ulOption02,
            ulong ulOption03,
            ulong ulOption04) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulPWM = ulPWM;
            this.ulTimeBase = ulTimeBase;
            this.ulLowTime = ulLowTime;
            this.ulHighTime = ulHighTime;
            this.ulStartLevel = ulStartLevel;
            this.ulExternGate = ulExternGate;
            this.ulStopMode = ulStopMode;
            this.ulStopLevel = ulStopLevel;
            this.ulSynchroOut = ulSynchroOut;
            this.ulDataFrame = ulDataFrame;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
            this.ulOption03 = ulOption03;
            this.ulOption04 = ulOption04;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMSetNewTiming", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMSetNewTimingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPWM;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulTimeBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulLowTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulHighTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulOption02;
        
        public MFPWMSetNewTimingRequest() {
        }
        
        public MFPWMSetNewTimingRequest(
            ulong ulMFModuleIndex,
            ulong ulPWM,
            ulong ulTimeBase,
            ulong ulLowTime,
            ulong ulHighTime,
            ulong ulOption01,
            ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulPWM = ulPWM;
            this.ulTimeBase = ulTimeBase;
            this.ulLowTime = ulLowTime;
            this.ulHighTime = ulHighTime;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMDisable", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMDisableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPWM;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption02;
        
        public MFPWMDisableRequest() {
        }
        
        public MFPWMDisableRequest(
            ulong ulMFModuleIndex,
            ulong ulPWM,
            ulong ulOption01,
            ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulPWM = ulPWM;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMDisableAndRelease", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMDisableAndReleaseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPWM;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption02;
        
        public MFPWMDisableAndReleaseRequest() {
        }
        
        public MFPWMDisableAndReleaseRequest(
            ulong ulMFModuleIndex,
            ulong ulPWM,
            ulong ulOption01,
            ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulPWM = ulPWM;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMGetConfiguration", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMGetConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPWM;
        
        public MFPWMGetConfigurationRequest() {
        }
        
        public MFPWMGetConfigurationRequest(ulong ulMFModuleIndex, ulong ulPWM) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulPWM = ulPWM;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMGetConfigurationResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMGetConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulInitialised;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulTimeBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulLowTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulHighTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulEnabled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulStartLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulExternGate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulStopMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulStopLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public ulong ulSynchroOut;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public ulong ulDataFrame;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public ulong ulInfo01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public ulong ulInfo02;
        
        public MFPWMGetConfigurationResponse() {
        }
        
        public MFPWMGetConfigurationResponse(
            CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse,
            ulong ulInitialised,
            ulong ulTimeBase,
            ulong ulLowTime,
            ulong ulHighTime,
            ulong ulEnabled,
            ulong ulStartLevel,
            ulong ulExternGate,
            ulong ulStopMode,
            ulong ulStopLevel,
            ulong ulSynchroOut,
            ulong ulDataFrame,
            ulong ulInfo01,
            ulong ulInfo02) {
            this.sResponse = sResponse;
            this.ulInitialised = ulInitialised;
            this.ulTimeBase = ulTimeBase;
            this.ulLowTime = ulLowTime;
            this.ulHighTime = ulHighTime;
            this.ulEnabled = ulEnabled;
            this.ulStartLevel = ulStartLevel;
            this.ulExternGate = ulExternGate;
            this.ulStopMode = ulStopMode;
            this.ulStopLevel = ulStopLevel;
            this.ulSynchroOut = ulSynchroOut;
            this.ulDataFrame = ulDataFrame;
            this.ulInfo01 = ulInfo01;
            this.ulInfo02 = ulInfo02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMGetState", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMGetStateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPWM;
        
        public MFPWMGetStateRequest() {
        }
        
        public MFPWMGetStateRequest(ulong ulMFModuleIndex, ulong ulPWM) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulPWM = ulPWM;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFPWMGetStateResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFPWMGetStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulInitialised;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulEnabled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulProgress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOutput;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulDiffInput;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulTriggerInput;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulCounter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulInfo01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulInfo02;
        
        public MFPWMGetStateResponse() {
        }
        
        public MFPWMGetStateResponse(
            CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse,
            ulong ulInitialised,
            ulong ulEnabled,
            ulong ulProgress,
            ulong ulOutput,
            ulong ulDiffInput,
            ulong ulTriggerInput,
            ulong ulCounter,
            ulong ulInfo01,
            ulong ulInfo02) {
            this.sResponse = sResponse;
            this.ulInitialised = ulInitialised;
            this.ulEnabled = ulEnabled;
            this.ulProgress = ulProgress;
            this.ulOutput = ulOutput;
            this.ulDiffInput = ulDiffInput;
            this.ulTriggerInput = ulTriggerInput;
            this.ulCounter = ulCounter;
            this.ulInfo01 = ulInfo01;
            this.ulInfo02 = ulInfo02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterGetNumber", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterGetNumberRequest {
        
        public MFIncCounterGetNumberRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterGetNumberResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterGetNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulNumberOfCounter;
        
        public MFIncCounterGetNumberResponse() {
        }
        
        public MFIncCounterGetNumberResponse(CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse, ulong ulNumberOfCounter) {
            this.sResponse = sResponse;
            this.ulNumberOfCounter = ulNumberOfCounter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInit", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulCounterMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulCounterOption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption02;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption03;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulOption04;
        
        public MFIncCounterInitRequest() {
        }
        
        public MFIncCounterInitRequest(
            ulong ulMFModuleIndex,
            ulong ulCounterMode,
            ulong ulCounterOption,
            ulong ulOption01,
            ulong ulOption02,
            ulong ulOption03,
            ulong ulOption04) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulCounterMode = ulCounterMode;
            this.ulCounterOption = ulCounterOption;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
            this.ulOption03 = ulOption03;
            this.ulOption04 = ulOption04;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterRelease", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterReleaseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        public MFIncCounterReleaseRequest() {
        }
        
        public MFIncCounterReleaseRequest(ulong ulMFModuleIndex) {
            this.ulMFModuleIndex = ulMFModuleIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterRead32BitValue", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterRead32BitValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        public MFIncCounterRead32BitValueRequest() {
        }
        
        public MFIncCounterRead32BitValueRequest(ulong ulMFModuleIndex) {
            this.ulMFModuleIndex = ulMFModuleIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterRead32BitValueResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterRead32BitValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulTimeStampLow;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulTimeStampHigh;
        
        public MFIncCounterRead32BitValueResponse() {
        }
        
        public MFIncCounterRead32BitValueResponse(
            CallaLor.MsxE.Soap.Generated.DefaultResponse2 sResponse,
            ulong ulValue,
            ulong ulTimeStampLow,
            ulong ulTimeStampHigh) {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
            this.ulTimeStampLow = ulTimeStampLow;
            this.ulTimeStampHigh = ulTimeStampHigh;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterWrite32BitValue", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterWrite32BitValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulCounterValue;
        
        public MFIncCounterWrite32BitValueRequest() {
        }
        
        public MFIncCounterWrite32BitValueRequest(ulong ulMFModuleIndex, ulong ulCounterValue) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulCounterValue = ulCounterValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterClear", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterClearRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        public MFIncCounterClearRequest() {
        }
        
        public MFIncCounterClearRequest(ulong ulMFModuleIndex) {
            this.ulMFModuleIndex = ulMFModuleIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInitAndEnableCompareLogic", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitAndEnableCompareLogicRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulSynchroTrigger;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption02;
        
        public MFIncCounterInitAndEnableCompareLogicRequest() {
        }
        
        public MFIncCounterInitAndEnableCompareLogicRequest(
            ulong ulMFModuleIndex,
            ulong ulValue,
            ulong ulMode,
            ulong ulSynchroTrigger,
            ulong ulOption01,
            ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulValue = ulValue;
            this.ulMode = ulMode;
            this.ulSynchroTrigger = ulSynchroTrigger;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterDisableAndReleaseCompareLogic", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterDisableAndReleaseCompareLogicRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        public MFIncCounterDisableAndReleaseCompareLogicRequest() {
        }
        
        public MFIncCounterDisableAndReleaseCompareLogicRequest(ulong ulMFModuleIndex) {
            this.ulMFModuleIndex = ulMFModuleIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInitHardwareTrigger", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitHardwareTriggerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulEdgeSelection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption02;
        
        public MFIncCounterInitHardwareTriggerRequest() {
        }
        
        public MFIncCounterInitHardwareTriggerRequest(
            ulong ulMFModuleIndex,
            ulong ulEdgeSelection,
            ulong ulCount,
            ulong ulOption01,
            ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulEdgeSelection = ulEdgeSelection;
            this.ulCount = ulCount;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterReleaseHardwareTrigger", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterReleaseHardwareTriggerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption01;
        
        public MFIncCounterReleaseHardwareTriggerRequest() {
        }
        
        public MFIncCounterReleaseHardwareTriggerRequest(ulong ulMFModuleIndex, ulong ulOption01) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulOption01 = ulOption01;
        }
    }
}
