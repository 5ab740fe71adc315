namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOReadChannelValueResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOReadChannelValueResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse2 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulValue;
        
        public DigitalIOReadChannelValueResponse()
        {
        }
        
        public DigitalIOReadChannelValueResponse(DefaultResponse2 sResponse, ulong ulValue)
        {
            this.sResponse = sResponse;
            this.ulValue = ulValue;
        }
        
    }
}
