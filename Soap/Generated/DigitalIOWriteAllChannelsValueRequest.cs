namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOWriteAllChannelsValue", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOWriteAllChannelsValueRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulChannelValue;
        
        public DigitalIOWriteAllChannelsValueRequest()
        {
        }
        
        public DigitalIOWriteAllChannelsValueRequest(ulong ulChannelValue)
        {
            this.ulChannelValue = ulChannelValue;
        }
    }
}
