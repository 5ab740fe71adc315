namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOInitPortConfigurationResponse", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOInitPortConfigurationResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int iReturnValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int syserrno;
        
        public DigitalIOInitPortConfigurationResponse()
        {
        }
        
        public DigitalIOInitPortConfigurationResponse(int iReturnValue, int syserrno)
        {
            this.iReturnValue = iReturnValue;
            this.syserrno = syserrno;
        }
    }
}
