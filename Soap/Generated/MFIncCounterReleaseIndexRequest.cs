namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterReleaseIndex", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterReleaseIndexRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption01;
        
        public MFIncCounterReleaseIndexRequest() {
        }
        
        public MFIncCounterReleaseIndexRequest(ulong ulMFModuleIndex, ulong ulOption01) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulOption01 = ulOption01;
        }
    }
}
