namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOReadChannelValue", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOReadChannelValueRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannel;
        
        public DigitalIOReadChannelValueRequest()
        {
        }
        
        public DigitalIOReadChannelValueRequest(ulong ulChannel)
        {
            this.ulChannel = ulChannel;
        }
    }
}
