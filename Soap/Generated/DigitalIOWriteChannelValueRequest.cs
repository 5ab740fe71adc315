namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOWriteChannelValue", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOWriteChannelValueRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulChannelValue;
        
        public DigitalIOWriteChannelValueRequest()
        {
        }
        
        public DigitalIOWriteChannelValueRequest(ulong ulChannel, ulong ulChannelValue)
        {
            this.ulChannel = ulChannel;
            this.ulChannelValue = ulChannelValue;
        }
    }
}
