namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterDisableAndReleaseClear", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterDisableAndReleaseClearRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulClearSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        public MFIncCounterDisableAndReleaseClearRequest() {
        }
        
        public MFIncCounterDisableAndReleaseClearRequest(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulOption01) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulClearSource = ulClearSource;
            this.ulOption01 = ulOption01;
        }
    }
}
