namespace CallaLor.MsxE.Soap.Generated {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitAndStartMinMaxAcquisitionResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerInitAndStartMinMaxAcquisitionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerInitAndStartMinMaxAcquisitionResponse() {
        }
        
        public TransducerInitAndStartMinMaxAcquisitionResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitAndStartSequenceResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerInitAndStartSequenceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerInitAndStartSequenceResponse() {
        }
        
        public TransducerInitAndStartSequenceResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitEnableCompareResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerInitEnableCompareResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerInitEnableCompareResponse() {
        }
        
        public TransducerInitEnableCompareResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerInitPrimaryConnectionTestResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerInitPrimaryConnectionTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerInitPrimaryConnectionTestResponse() {
        }
        
        public TransducerInitPrimaryConnectionTestResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerRearmPrimaryResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerRearmPrimaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public TransducerRearmPrimaryResponse() {
        }
        
        public TransducerRearmPrimaryResponse(DefaultResponse sResponse, ulong ulValue) {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerSetResetCompareOutResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerSetResetCompareOutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerSetResetCompareOutResponse() {
        }
        
        public TransducerSetResetCompareOutResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerStopAndReleaseAutoRefreshResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerStopAndReleaseAutoRefreshResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerStopAndReleaseAutoRefreshResponse() {
        }
        
        public TransducerStopAndReleaseAutoRefreshResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerStopAndReleaseMinMaxAcquisitionResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerStopAndReleaseMinMaxAcquisitionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerStopAndReleaseMinMaxAcquisitionResponse() {
        }
        
        public TransducerStopAndReleaseMinMaxAcquisitionResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerStopAndReleaseSequenceResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerStopAndReleaseSequenceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public TransducerStopAndReleaseSequenceResponse() {
        }
        
        public TransducerStopAndReleaseSequenceResponse(int iReturnValue, int syserrno) {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerTestPrimaryShortCircuitResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerTestPrimaryShortCircuitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public TransducerTestPrimaryShortCircuitResponse() {
        }
        
        public TransducerTestPrimaryShortCircuitResponse(DefaultResponse sResponse, ulong ulValue) {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerTestSecondaryConnectionResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerTestSecondaryConnectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public TransducerTestSecondaryConnectionResponse() {
        }
        
        public TransducerTestSecondaryConnectionResponse(DefaultResponse sResponse, ulong ulValue) {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransducerTestSecondaryShortCircuitResponse", WrapperNamespace="http://tempuri.org/MX370x.xsd", IsWrapped=true)]
    public class TransducerTestSecondaryShortCircuitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public TransducerTestSecondaryShortCircuitResponse() {
        }
        
        public TransducerTestSecondaryShortCircuitResponse(DefaultResponse sResponse, ulong ulValue) {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
    }
}
