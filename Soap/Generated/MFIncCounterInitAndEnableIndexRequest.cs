namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInitAndEnableIndex", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitAndEnableIndexRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulReferenceAction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulIndexOperation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulAutoMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption01;
        
        public MFIncCounterInitAndEnableIndexRequest() {
        }
        
        public MFIncCounterInitAndEnableIndexRequest(ulong ulMFModuleIndex, ulong ulReferenceAction, ulong ulIndexOperation, ulong ulAutoMode, ulong ulOption01) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulReferenceAction = ulReferenceAction;
            this.ulIndexOperation = ulIndexOperation;
            this.ulAutoMode = ulAutoMode;
            this.ulOption01 = ulOption01;
        }
    }
}
