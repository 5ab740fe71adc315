namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DigitalIOReadAllChannelsValue", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class DigitalIOReadAllChannelsValueRequest
    {
        
        public DigitalIOReadAllChannelsValueRequest()
        {
        }
    }
}
