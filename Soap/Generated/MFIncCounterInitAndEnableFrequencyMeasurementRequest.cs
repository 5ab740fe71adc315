namespace CallaLor.MsxE.Soap.Generated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFIncCounterInitAndEnableFrequencyMeasurement", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public partial class MFIncCounterInitAndEnableFrequencyMeasurementRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulTimingInterval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption02;
        
        public MFIncCounterInitAndEnableFrequencyMeasurementRequest() {
        }
        
        public MFIncCounterInitAndEnableFrequencyMeasurementRequest(ulong ulMFModuleIndex, ulong ulTimingInterval, ulong ulOption01, ulong ulOption02) {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulTimingInterval = ulTimingInterval;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
}
