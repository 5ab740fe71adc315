namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOReleasePortConfiguration", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOReleasePortConfigurationRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulPort;
        
        public DigitalIOReleasePortConfigurationRequest()
        {
        }
        
        public DigitalIOReleasePortConfigurationRequest(ulong ulPort)
        {
            this.ulPort = ulPort;
        }
    }
}
