namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFCommonReferenceVoltageActivation", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class MFCommonReferenceVoltageActivationRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulActivationFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption02;
        
        public MFCommonReferenceVoltageActivationRequest()
        {
        }
        
        public MFCommonReferenceVoltageActivationRequest(ulong ulMFModuleIndex, ulong ulActivationFlag, ulong ulOption01, ulong ulOption02)
        {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulActivationFlag = ulActivationFlag;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
}
