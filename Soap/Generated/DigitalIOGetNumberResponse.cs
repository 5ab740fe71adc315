namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOGetNumberResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOGetNumberResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse2 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulNumberOfDigitalIO;
        
        public DigitalIOGetNumberResponse()
        {
        }
        
        public DigitalIOGetNumberResponse(DefaultResponse2 sResponse, ulong ulNumberOfDigitalIO)
        {
            this.sResponse = sResponse;
            this.ulNumberOfDigitalIO = ulNumberOfDigitalIO;
        }
    }
}
