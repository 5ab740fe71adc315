namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInitAndEnableClear", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitAndEnableClearRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulClearSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulCondition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulAutoMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption02;
        
        public MFIncCounterInitAndEnableClearRequest() {
        }
        
        public MFIncCounterInitAndEnableClearRequest(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulClearSource = ulClearSource;
            this.ulCondition = ulCondition;
            this.ulAutoMode = ulAutoMode;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
}
