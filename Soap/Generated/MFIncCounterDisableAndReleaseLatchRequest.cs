namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterDisableAndReleaseLatch", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterDisableAndReleaseLatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulLatchSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        public MFIncCounterDisableAndReleaseLatchRequest() {
        }
        
        public MFIncCounterDisableAndReleaseLatchRequest(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulOption01) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulLatchSource = ulLatchSource;
            this.ulOption01 = ulOption01;
        }
    }
}
