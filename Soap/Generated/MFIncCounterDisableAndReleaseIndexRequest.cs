namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterDisableAndReleaseIndex", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterDisableAndReleaseIndexRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        public MFIncCounterDisableAndReleaseIndexRequest() {
        }
        
        public MFIncCounterDisableAndReleaseIndexRequest(ulong ulMFModuleIndex) {
            this.ulMFModuleIndex = ulMFModuleIndex;
        }
    }
}
