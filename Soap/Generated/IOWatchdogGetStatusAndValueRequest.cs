namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IOWatchdogGetStatusAndValue", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class IOWatchdogGetStatusAndValueRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulOption;
        
        public IOWatchdogGetStatusAndValueRequest()
        {
        }
        
        public IOWatchdogGetStatusAndValueRequest(ulong ulOption)
        {
            this.ulOption = ulOption;
        }
    }
}
