namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFCommonEnableDisableTriggerGate", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class MFCommonEnableDisableTriggerGateRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTriggerConfiguration;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption02;
        
        public MFCommonEnableDisableTriggerGateRequest()
        {
        }
        
        public MFCommonEnableDisableTriggerGateRequest(ulong ulTriggerConfiguration, ulong ulOption01, ulong ulOption02)
        {
            this.ulTriggerConfiguration = ulTriggerConfiguration;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
        }
    }
}
