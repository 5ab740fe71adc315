namespace CallaLor.MsxE.Soap.Generated {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerGetNbrOfType", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerGetNbrOfTypeRequest {
        
        public TransducerGetNbrOfTypeRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerGetNbrOfTypeResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerGetNbrOfTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public TransducerGetNbrOfTypeResponse() {
        }
        
        public TransducerGetNbrOfTypeResponse(int iReturnValue, ulong ulValue) {
            this.iReturnValue = iReturnValue;
            this.ulValue = ulValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerGetTypeInformation", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerGetTypeInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulIndex;
        
        public TransducerGetTypeInformationRequest() {
        }
        
        public TransducerGetTypeInformationRequest(ulong ulIndex) {
            this.ulIndex = ulIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerGetTypeInformationResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerGetTypeInformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulTransducerSelectionIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public byte[] pcName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulCalibrationStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulFrequency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulImpedance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public double dVeff;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public double dSensibility;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public double dRange;
        
        public TransducerGetTypeInformationResponse() {
        }
        
        public TransducerGetTypeInformationResponse(int iReturnValue, ulong ulTransducerSelectionIndex, byte[] pcName, ulong ulCalibrationStatus, ulong ulType, ulong ulFrequency, ulong ulImpedance, double dVeff, double dSensibility, double dRange) {
            this.iReturnValue = iReturnValue;
            this.ulTransducerSelectionIndex = ulTransducerSelectionIndex;
            this.pcName = pcName;
            this.ulCalibrationStatus = ulCalibrationStatus;
            this.ulType = ulType;
            this.ulFrequency = ulFrequency;
            this.ulImpedance = ulImpedance;
            this.dVeff = dVeff;
            this.dSensibility = dSensibility;
            this.dRange = dRange;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitAndStartAutoRefresh", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerInitAndStartAutoRefreshRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerSelection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulChannelMask;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulAverageMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulAverageValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulDivisionFactor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulTriggerAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulHardwareTriggerCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulHardwareTriggerFilterTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulByTriggerNbrOfSeqToAcquire;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulOption1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public ulong ulOption2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public ulong ulOption3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public ulong ulOption4;
        
        public TransducerInitAndStartAutoRefreshRequest() {
        }
        
        public TransducerInitAndStartAutoRefreshRequest(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulAverageMode, ulong ulAverageValue, ulong ulDivisionFactor, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.ulTransducerSelection = ulTransducerSelection;
            this.ulChannelMask = ulChannelMask;
            this.ulAverageMode = ulAverageMode;
            this.ulAverageValue = ulAverageValue;
            this.ulDivisionFactor = ulDivisionFactor;
            this.ulTriggerAction = ulTriggerAction;
            this.ulHardwareTriggerCount = ulHardwareTriggerCount;
            this.ulHardwareTriggerFilterTime = ulHardwareTriggerFilterTime;
            this.ulByTriggerNbrOfSeqToAcquire = ulByTriggerNbrOfSeqToAcquire;
            this.ulOption1 = ulOption1;
            this.ulOption2 = ulOption2;
            this.ulOption3 = ulOption3;
            this.ulOption4 = ulOption4;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitAndStartAutoRefreshResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerInitAndStartAutoRefreshResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerInitAndStartAutoRefreshResponse() {
        }
        
        public TransducerInitAndStartAutoRefreshResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerGetAutoRefreshValues", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerGetAutoRefreshValuesRequest {
        
        public TransducerGetAutoRefreshValuesRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerGetAutoRefreshValuesResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerGetAutoRefreshValuesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong[] ulValue;
        
        public TransducerGetAutoRefreshValuesResponse() {
        }
        
        public TransducerGetAutoRefreshValuesResponse(int iReturnValue, ulong[] ulValue) {
            this.iReturnValue = iReturnValue;
            this.ulValue = ulValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerStopAndReleaseAutoRefresh", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerStopAndReleaseAutoRefreshRequest {
        
        public TransducerStopAndReleaseAutoRefreshRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MX370x.xsd")]
    public partial class unsignedLong16FixedArray {
        
        private int iReturnValueField;

        private ulong[] ulValueField;

        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ulong[] ulValue {
            get {
                return this.ulValueField;
            }
            set {
                this.ulValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class unsignedLong16FixedArrayParam {
        
        private ulong[] ulValueField;

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ulong[] ulValue {
            get {
                return this.ulValueField;
            }
            set {
                this.ulValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="Struct-6", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class Struct6 {
        
        private ulong ulFlagField;

        private ulong ulActionField;

        public ulong ulFlag {
            get {
                return this.ulFlagField;
            }
            set {
                this.ulFlagField = value;
            }
        }

        public ulong ulAction {
            get {
                return this.ulActionField;
            }
            set {
                this.ulActionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="Struct-5", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class Struct5 {
        
        private ulong ulFlagField;

        private ulong ulActionField;

        public ulong ulFlag {
            get {
                return this.ulFlagField;
            }
            set {
                this.ulFlagField = value;
            }
        }

        public ulong ulAction {
            get {
                return this.ulActionField;
            }
            set {
                this.ulActionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="Struct-4", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class Struct4 {
        
        private ulong ulFlagField;

        private ulong ulLevelField;

        private ulong ulActionField;

        private ulong ulCountField;

        public ulong ulFlag {
            get {
                return this.ulFlagField;
            }
            set {
                this.ulFlagField = value;
            }
        }

        public ulong ulLevel {
            get {
                return this.ulLevelField;
            }
            set {
                this.ulLevelField = value;
            }
        }

        public ulong ulAction {
            get {
                return this.ulActionField;
            }
            set {
                this.ulActionField = value;
            }
        }

        public ulong ulCount {
            get {
                return this.ulCountField;
            }
            set {
                this.ulCountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="Struct-7", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class Struct7 {
        
        private ulong ulSequenceTriggerCountField;

        private Struct4 sHardwareField;

        private Struct5 sSoftwareField;

        private Struct6 sSynchroField;

        public ulong ulSequenceTriggerCount {
            get {
                return this.ulSequenceTriggerCountField;
            }
            set {
                this.ulSequenceTriggerCountField = value;
            }
        }

        public Struct4 sHardware {
            get {
                return this.sHardwareField;
            }
            set {
                this.sHardwareField = value;
            }
        }

        public Struct5 sSoftware {
            get {
                return this.sSoftwareField;
            }
            set {
                this.sSoftwareField = value;
            }
        }

        public Struct6 sSynchro {
            get {
                return this.sSynchroField;
            }
            set {
                this.sSynchroField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="Struct-3", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class Struct3 {
        
        private ulong ulSequenceSizeField;

        private ulong[] ulSequenceField;

        private ulong ulSequenceInterruptField;

        private ulong ulNbrOfSequenceField;

        private ulong ulDelayFlagField;

        private ulong ulDelayModeField;

        private ulong ulDelayTimeUnitField;

        private ulong ulDelayTimeField;

        private ulong ulDataFormatField;

        public ulong ulSequenceSize {
            get {
                return this.ulSequenceSizeField;
            }
            set {
                this.ulSequenceSizeField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ulong[] ulSequence {
            get {
                return this.ulSequenceField;
            }
            set {
                this.ulSequenceField = value;
            }
        }

        public ulong ulSequenceInterrupt {
            get {
                return this.ulSequenceInterruptField;
            }
            set {
                this.ulSequenceInterruptField = value;
            }
        }

        public ulong ulNbrOfSequence {
            get {
                return this.ulNbrOfSequenceField;
            }
            set {
                this.ulNbrOfSequenceField = value;
            }
        }

        public ulong ulDelayFlag {
            get {
                return this.ulDelayFlagField;
            }
            set {
                this.ulDelayFlagField = value;
            }
        }

        public ulong ulDelayMode {
            get {
                return this.ulDelayModeField;
            }
            set {
                this.ulDelayModeField = value;
            }
        }

        public ulong ulDelayTimeUnit {
            get {
                return this.ulDelayTimeUnitField;
            }
            set {
                this.ulDelayTimeUnitField = value;
            }
        }

        public ulong ulDelayTime {
            get {
                return this.ulDelayTimeField;
            }
            set {
                this.ulDelayTimeField = value;
            }
        }

        public ulong ulDataFormat {
            get {
                return this.ulDataFormatField;
            }
            set {
                this.ulDataFormatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="Struct-2", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class Struct2 {
        
        private ulong ulChannelMaskField;

        private ulong ulAverageModeField;

        private ulong ulAverageValueField;

        private ulong ulDataFormatField;

        public ulong ulChannelMask {
            get {
                return this.ulChannelMaskField;
            }
            set {
                this.ulChannelMaskField = value;
            }
        }

        public ulong ulAverageMode {
            get {
                return this.ulAverageModeField;
            }
            set {
                this.ulAverageModeField = value;
            }
        }

        public ulong ulAverageValue {
            get {
                return this.ulAverageValueField;
            }
            set {
                this.ulAverageValueField = value;
            }
        }

        public ulong ulDataFormat {
            get {
                return this.ulDataFormatField;
            }
            set {
                this.ulDataFormatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="Struct-1", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class Struct1 {
        
        private ulong ulConvertTimeUnitField;

        private ulong ulConvertTimeField;

        private ulong ulChannelInitializationField;

        public ulong ulConvertTimeUnit {
            get {
                return this.ulConvertTimeUnitField;
            }
            set {
                this.ulConvertTimeUnitField = value;
            }
        }

        public ulong ulConvertTime {
            get {
                return this.ulConvertTimeField;
            }
            set {
                this.ulConvertTimeField = value;
            }
        }

        public ulong ulChannelInitialization {
            get {
                return this.ulChannelInitializationField;
            }
            set {
                this.ulChannelInitializationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="DefaultResponse", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class DefaultResponse4 {
        
        private int iReturnValueField;

        private int syserrnoField;

        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }

        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="DefaultResponse", Namespace="http://tempuri.org/MSXE1516.xsd")]
    public partial class DefaultResponse3 {
        
        private int iReturnValueField;

        private int syserrnoField;

        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }

        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="DefaultResponse", Namespace="http://tempuri.org/MSXE17xx.xsd")]
    public partial class DefaultResponse2 {
        
        private int iReturnValueField;

        private int syserrnoField;

        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }

        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MXCommon.xsd")]
    public partial class sGetEthernetLinksStatesPort {
        
        private ulong ulStateField;

        private ulong ulSpeedField;

        private ulong ulDuplexField;

        private ulong ulInfo1Field;

        private ulong ulInfo2Field;

        public ulong ulState {
            get {
                return this.ulStateField;
            }
            set {
                this.ulStateField = value;
            }
        }

        public ulong ulSpeed {
            get {
                return this.ulSpeedField;
            }
            set {
                this.ulSpeedField = value;
            }
        }

        public ulong ulDuplex {
            get {
                return this.ulDuplexField;
            }
            set {
                this.ulDuplexField = value;
            }
        }

        public ulong ulInfo1 {
            get {
                return this.ulInfo1Field;
            }
            set {
                this.ulInfo1Field = value;
            }
        }

        public ulong ulInfo2 {
            get {
                return this.ulInfo2Field;
            }
            set {
                this.ulInfo2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="DefaultResponse", Namespace="http://tempuri.org/MXCommon.xsd")]
    public partial class DefaultResponse1 {
        
        private int iReturnValueField;

        private int syserrnoField;

        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }

        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MX370x.xsd")]
    public partial class DefaultResponse {
        
        private int iReturnValueField;

        private int syserrnoField;

        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }

        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitAndStartSequence", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerInitAndStartSequenceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerSelection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulNbrOfChannel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public unsignedLong16FixedArray pulChannelList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulDivisionFactor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulNbrOfSequence;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulNbrMaxSequenceToTransfer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulDelayMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulDelayTimeUnit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulDelayValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulTriggerAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public ulong ulHardwareTriggerCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public ulong ulHardwareTriggerFilterTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public ulong ulByTriggerNbrOfSeqToAcquire;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public ulong ulOption1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public ulong ulOption2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public ulong ulOption3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=16)]
        public ulong ulOption4;
        
        public TransducerInitAndStartSequenceRequest() {
        }
        
        public TransducerInitAndStartSequenceRequest(ulong ulTransducerSelection, ulong ulNbrOfChannel, unsignedLong16FixedArray pulChannelList, ulong ulDivisionFactor, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.ulTransducerSelection = ulTransducerSelection;
            this.ulNbrOfChannel = ulNbrOfChannel;
            this.pulChannelList = pulChannelList;
            this.ulDivisionFactor = ulDivisionFactor;
            this.ulNbrOfSequence = ulNbrOfSequence;
            this.ulNbrMaxSequenceToTransfer = ulNbrMaxSequenceToTransfer;
            this.ulDelayMode = ulDelayMode;
            this.ulDelayTimeUnit = ulDelayTimeUnit;
            this.ulDelayValue = ulDelayValue;
            this.ulTriggerAction = ulTriggerAction;
            this.ulHardwareTriggerCount = ulHardwareTriggerCount;
            this.ulHardwareTriggerFilterTime = ulHardwareTriggerFilterTime;
            this.ulByTriggerNbrOfSeqToAcquire = ulByTriggerNbrOfSeqToAcquire;
            this.ulOption1 = ulOption1;
            this.ulOption2 = ulOption2;
            this.ulOption3 = ulOption3;
            this.ulOption4 = ulOption4;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerStopAndReleaseSequence", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public partial class TransducerStopAndReleaseSequenceRequest {
        
        public TransducerStopAndReleaseSequenceRequest() {
        }
    }
}
