namespace CallaLor.MsxE.Soap.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitAndStartMinMaxAcquisition", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerInitAndStartMinMaxAcquisitionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerSelection;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulChannelMask;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulDivisionFactor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulStopChannelMask;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulStopCondition;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulStopValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulOption1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulOption2;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulOption3;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public ulong ulOption4;

        public TransducerInitAndStartMinMaxAcquisitionRequest()
        {
        }

        public TransducerInitAndStartMinMaxAcquisitionRequest(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulDivisionFactor, ulong ulStopChannelMask, ulong ulStopCondition, ulong ulStopValue, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4)
        {
            this.ulTransducerSelection = ulTransducerSelection;
            this.ulChannelMask = ulChannelMask;
            this.ulDivisionFactor = ulDivisionFactor;
            this.ulStopChannelMask = ulStopChannelMask;
            this.ulStopCondition = ulStopCondition;
            this.ulStopValue = ulStopValue;
            this.ulOption1 = ulOption1;
            this.ulOption2 = ulOption2;
            this.ulOption3 = ulOption3;
            this.ulOption4 = ulOption4;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerGetMinMaxStatusResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerGetMinMaxStatusResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulFlag;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOverFlow;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong[] pulMinValues;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong[] pulMaxValues;

        public TransducerGetMinMaxStatusResponse()
        {
        }

        public TransducerGetMinMaxStatusResponse(int iReturnValue, ulong ulFlag, ulong ulOverFlow, ulong[] pulMinValues, ulong[] pulMaxValues)
        {
            this.iReturnValue = iReturnValue;
            this.ulFlag = ulFlag;
            this.ulOverFlow = ulOverFlow;
            this.pulMinValues = pulMinValues;
            this.pulMaxValues = pulMaxValues;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerTestPrimaryConnectionResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerTestPrimaryConnectionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse sResponse;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;

        public TransducerTestPrimaryConnectionResponse()
        {
        }

        public TransducerTestPrimaryConnectionResponse(DefaultResponse sResponse, ulong ulValue)
        {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerTestSecondaryConnection", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerTestSecondaryConnectionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannel;

        public TransducerTestSecondaryConnectionRequest()
        {
        }

        public TransducerTestSecondaryConnectionRequest(ulong ulChannel)
        {
            this.ulChannel = ulChannel;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerTestSecondaryShortCircuit", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerTestSecondaryShortCircuitRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannel;

        public TransducerTestSecondaryShortCircuitRequest()
        {
        }

        public TransducerTestSecondaryShortCircuitRequest(ulong ulChannel)
        {
            this.ulChannel = ulChannel;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationStart", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class CalibrationStartRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerIndex;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulChannel;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public double dPosition;

        public CalibrationStartRequest()
        {
        }

        public CalibrationStartRequest(ulong ulTransducerIndex, ulong ulChannel, double dPosition)
        {
            this.ulTransducerIndex = ulTransducerIndex;
            this.ulChannel = ulChannel;
            this.dPosition = dPosition;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationStartWithPrimaryConnection", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class CalibrationStartWithPrimaryConnectionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerIndex;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulChannel;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public double dPosition;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulReserved;

        public CalibrationStartWithPrimaryConnectionRequest()
        {
        }

        public CalibrationStartWithPrimaryConnectionRequest(ulong ulTransducerIndex, ulong ulChannel, double dPosition, ulong ulReserved)
        {
            this.ulTransducerIndex = ulTransducerIndex;
            this.ulChannel = ulChannel;
            this.dPosition = dPosition;
            this.ulReserved = ulReserved;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalibrationGetCurrentStatusResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class CalibrationGetCurrentStatusResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulStatus;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulDigitalValue;

        public CalibrationGetCurrentStatusResponse()
        {
        }

        public CalibrationGetCurrentStatusResponse(int iReturnValue, ulong ulStatus, ulong ulDigitalValue)
        {
            this.iReturnValue = iReturnValue;
            this.ulStatus = ulStatus;
            this.ulDigitalValue = ulDigitalValue;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseGetTransducerType", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseGetTransducerTypeRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerIndex;

        public DataBaseGetTransducerTypeRequest()
        {
        }

        public DataBaseGetTransducerTypeRequest(ulong ulTransducerIndex)
        {
            this.ulTransducerIndex = ulTransducerIndex;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseGetTransducerInformation", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseGetTransducerInformationRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerIndex;

        public DataBaseGetTransducerInformationRequest()
        {
        }

        public DataBaseGetTransducerInformationRequest(ulong ulTransducerIndex)
        {
            this.ulTransducerIndex = ulTransducerIndex;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseGetTransducerInformationResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseGetTransducerInformationResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public byte[] cName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulCalibrate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulFrequency;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulImpedance;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public double dVeff;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public double dSensitivity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public double dRange;

        public DataBaseGetTransducerInformationResponse()
        {
        }

        public DataBaseGetTransducerInformationResponse(int iReturnValue, byte[] cName, ulong ulCalibrate, ulong ulType, ulong ulFrequency, ulong ulImpedance, double dVeff, double dSensitivity, double dRange)
        {
            this.iReturnValue = iReturnValue;
            this.cName = cName;
            this.ulCalibrate = ulCalibrate;
            this.ulType = ulType;
            this.ulFrequency = ulFrequency;
            this.ulImpedance = ulImpedance;
            this.dVeff = dVeff;
            this.dSensitivity = dSensitivity;
            this.dRange = dRange;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseAddTransducer", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseAddTransducerRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerIndex;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string cName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulFrequency;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulImpedance;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public double dVeff;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public double dSensitivity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public double dRange;

        public DataBaseAddTransducerRequest()
        {
        }

        public DataBaseAddTransducerRequest(ulong ulTransducerIndex, string cName, ulong ulType, ulong ulFrequency, ulong ulImpedance, double dVeff, double dSensitivity, double dRange)
        {
            this.ulTransducerIndex = ulTransducerIndex;
            this.cName = cName;
            this.ulType = ulType;
            this.ulFrequency = ulFrequency;
            this.ulImpedance = ulImpedance;
            this.dVeff = dVeff;
            this.dSensitivity = dSensitivity;
            this.dRange = dRange;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseDelTransducer", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseDelTransducerRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTransducerIndex;

        public DataBaseDelTransducerRequest()
        {
        }

        public DataBaseDelTransducerRequest(ulong ulTransducerIndex)
        {
            this.ulTransducerIndex = ulTransducerIndex;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DataBaseSaveTransducersResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class DataBaseSaveTransducersResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse sResponse;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public byte[] sArray;

        public DataBaseSaveTransducersResponse()
        {
        }

        public DataBaseSaveTransducersResponse(DefaultResponse sResponse, byte[] sArray)
        {
            this.sResponse = sResponse;
            this.sArray = sArray;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitEnableCompare", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerInitEnableCompareRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulCompareTest;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulCompareValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulCompareOutHighTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption1;

        public TransducerInitEnableCompareRequest()
        {
        }

        public TransducerInitEnableCompareRequest(ulong ulCompareTest, ulong ulCompareValue, ulong ulCompareOutHighTime, ulong ulOption1)
        {
            this.ulCompareTest = ulCompareTest;
            this.ulCompareValue = ulCompareValue;
            this.ulCompareOutHighTime = ulCompareOutHighTime;
            this.ulOption1 = ulOption1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerDisableCompare", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerDisableCompareRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption1;

        public TransducerDisableCompareRequest()
        {
        }

        public TransducerDisableCompareRequest(ulong ulOption1)
        {
            this.ulOption1 = ulOption1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerSetResetCompareOut", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerSetResetCompareOutRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulState;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption1;

        public TransducerSetResetCompareOutRequest()
        {
        }

        public TransducerSetResetCompareOutRequest(ulong ulState, ulong ulOption1)
        {
            this.ulState = ulState;
            this.ulOption1 = ulOption1;
        }
    }
}
