namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IOWatchdogGetStatusAndValueResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class IOWatchdogGetStatusAndValueResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DefaultResponse2 sResponse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulInfo;
        
        public IOWatchdogGetStatusAndValueResponse()
        {
        }
        
        public IOWatchdogGetStatusAndValueResponse(DefaultResponse2 sResponse, ulong ulStatus, ulong ulValue, ulong ulInfo)
        {
            this.sResponse = sResponse;
            this.ulStatus = ulStatus;
            this.ulValue = ulValue;
            this.ulInfo = ulInfo;
        }
    }
}
