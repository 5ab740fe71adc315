namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInitAndEnableLatchRegister", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitAndEnableLatchRegisterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulLatchRegister;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulHardwareTriggerEdgeSelection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulHardwareTriggerCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption01;
        
        public MFIncCounterInitAndEnableLatchRegisterRequest() {
        }
        
        public MFIncCounterInitAndEnableLatchRegisterRequest(ulong ulMFModuleIndex, ulong ulLatchRegister, ulong ulHardwareTriggerEdgeSelection, ulong ulHardwareTriggerCount, ulong ulOption01) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulLatchRegister = ulLatchRegister;
            this.ulHardwareTriggerEdgeSelection = ulHardwareTriggerEdgeSelection;
            this.ulHardwareTriggerCount = ulHardwareTriggerCount;
            this.ulOption01 = ulOption01;
        }
    }
}
