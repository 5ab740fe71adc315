namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInitIndex", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitIndexRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulEdgeSelection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption02;
        
        public MFIncCounterInitIndexRequest() {
        }
        
        public MFIncCounterInitIndexRequest(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulOption01, ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulEdgeSelection = ulEdgeSelection;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
}
