namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFCommonGetSubModuleFunctionality", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class MFCommonGetSubModuleFunctionalityRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        public MFCommonGetSubModuleFunctionalityRequest()
        {
        }
        
        public MFCommonGetSubModuleFunctionalityRequest(ulong ulMFModuleIndex)
        {
            this.ulMFModuleIndex = ulMFModuleIndex;
        }
    }
}
