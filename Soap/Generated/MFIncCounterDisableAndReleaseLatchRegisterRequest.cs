namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterDisableAndReleaseLatchRegister", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterDisableAndReleaseLatchRegisterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulLatchRegister;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        public MFIncCounterDisableAndReleaseLatchRegisterRequest() {
        }
        
        public MFIncCounterDisableAndReleaseLatchRegisterRequest(ulong ulMFModuleIndex, ulong ulLatchRegister, ulong ulOption01) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulLatchRegister = ulLatchRegister;
            this.ulOption01 = ulOption01;
        }
    }
}
