namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IOWatchdogInitAndStart", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class IOWatchdogInitAndStartRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulTimeBase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulTimeValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulOption1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulOption2;
        
        public IOWatchdogInitAndStartRequest()
        {
        }
        
        public IOWatchdogInitAndStartRequest(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2)
        {
            this.ulTimeBase = ulTimeBase;
            this.ulTimeValue = ulTimeValue;
            this.ulOption1 = ulOption1;
            this.ulOption2 = ulOption2;
        }
    }
}
