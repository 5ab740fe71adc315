namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOInitPortConfiguration", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOInitPortConfigurationRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulPort;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulPortConfiguration;
        
        public DigitalIOInitPortConfigurationRequest()
        {
        }
        
        public DigitalIOInitPortConfigurationRequest(ulong ulPort, ulong ulPortConfiguration)
        {
            this.ulPort = ulPort;
            this.ulPortConfiguration = ulPortConfiguration;
        }
    }
}
