namespace CallaLor.MsxE.Soap.Generated {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputGetChannelType", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputGetChannelTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption1;
        
        public AnalogInputGetChannelTypeRequest() {
        }
        
        public AnalogInputGetChannelTypeRequest(ulong ulOption1) {
            this.ulOption1 = ulOption1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputGetChannelTypeResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputGetChannelTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse4 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong[] ulType;
        
        public AnalogInputGetChannelTypeResponse() {
        }
        
        public AnalogInputGetChannelTypeResponse(DefaultResponse4 sResponse, ulong[] ulType) {
            this.sResponse = sResponse;
            this.ulType = ulType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogMeasureGetConfiguration", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogMeasureGetConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulModule;
        
        public AnalogMeasureGetConfigurationRequest() {
        }
        
        public AnalogMeasureGetConfigurationRequest(ulong ulModule) {
            this.ulModule = ulModule;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogMeasureGetConfigurationResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogMeasureGetConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulRunningMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public Struct1 sAcquisition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public Struct2 sAutoRefresh;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public Struct3 sSequence;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public Struct7 sTrigger;
        
        public AnalogMeasureGetConfigurationResponse() {
        }
        
        public AnalogMeasureGetConfigurationResponse(int iReturnValue, ulong ulRunningMode, Struct1 sAcquisition, Struct2 sAutoRefresh, Struct3 sSequence, Struct7 sTrigger) {
            this.iReturnValue = iReturnValue;
            this.ulRunningMode = ulRunningMode;
            this.sAcquisition = sAcquisition;
            this.sAutoRefresh = sAutoRefresh;
            this.sSequence = sSequence;
            this.sTrigger = sTrigger;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputInitAndStartAutoRefresh", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputInitAndStartAutoRefreshRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannelMask;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public unsignedLong16FixedArrayParam pulGainArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public unsignedLong16FixedArrayParam pulPolarityArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulAverageMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulAverageValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulConversionTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulConversionTimeUnit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulTriggerMask;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulTriggerMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulHardwareTriggerEdge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public ulong ulHardwareTriggerCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public ulong ulByTriggerNbrOfSeqToAcquire;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public ulong ulDataFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public ulong ulOption1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public ulong ulOption2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public ulong ulOption3;
        
        public AnalogInputInitAndStartAutoRefreshRequest() {
        }
        
        public AnalogInputInitAndStartAutoRefreshRequest(ulong ulChannelMask, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulAverageMode, ulong ulAverageValue, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            this.ulChannelMask = ulChannelMask;
            this.pulGainArray = pulGainArray;
            this.pulPolarityArray = pulPolarityArray;
            this.ulAverageMode = ulAverageMode;
            this.ulAverageValue = ulAverageValue;
            this.ulConversionTime = ulConversionTime;
            this.ulConversionTimeUnit = ulConversionTimeUnit;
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputInitAndStartAutoRefreshResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputInitAndStartAutoRefreshResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public AnalogInputInitAndStartAutoRefreshResponse() {
        }
        
        public AnalogInputInitAndStartAutoRefreshResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputGetAutoRefreshValues", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputGetAutoRefreshValuesRequest {
        
        public AnalogInputGetAutoRefreshValuesRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputGetAutoRefreshValuesResponse", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputGetAutoRefreshValuesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse4 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulTimeStampLow;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulTimeStampHigh;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulCounterValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong[] ulValue;
        
        public AnalogInputGetAutoRefreshValuesResponse() {
        }
        
        public AnalogInputGetAutoRefreshValuesResponse(DefaultResponse4 sResponse, ulong ulTimeStampLow, ulong ulTimeStampHigh, ulong ulCounterValue, ulong[] ulValue) {
            this.sResponse = sResponse;
            this.ulTimeStampLow = ulTimeStampLow;
            this.ulTimeStampHigh = ulTimeStampHigh;
            this.ulCounterValue = ulCounterValue;
            this.ulValue = ulValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnalogInputStopAndReleaseAutoRefresh", WrapperNamespace="http://tempuri.org/MSXE301x.xsd", IsWrapped=true)]
    public class AnalogInputStopAndReleaseAutoRefreshRequest {
        
        public AnalogInputStopAndReleaseAutoRefreshRequest() {
        }
    }
}
