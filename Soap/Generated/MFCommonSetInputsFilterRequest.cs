namespace CallaLor.MsxE.Soap.Generated
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MFCommonSetInputsFilter", WrapperNamespace="http://tempuri.org/MSXE17xx.xsd", IsWrapped=true)]
    public class MFCommonSetInputsFilterRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ulong ulMFModuleIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong ulInputAFilterValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public ulong ulInputBFilterValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public ulong ulInputCFilterValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public ulong ulInputDFilterValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public ulong ulOption01;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public ulong ulOption02;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public ulong ulOption03;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public ulong ulOption04;
        
        public MFCommonSetInputsFilterRequest()
        {
        }
        
        public MFCommonSetInputsFilterRequest(ulong ulMFModuleIndex, ulong ulInputAFilterValue, ulong ulInputBFilterValue, ulong ulInputCFilterValue, ulong ulInputDFilterValue, ulong ulOption01, ulong ulOption02, 
                ulong ulOption03, ulong ulOption04)
        {
            this.ulMFModuleIndex = ulMFModuleIndex;
            this.ulInputAFilterValue = ulInputAFilterValue;
            this.ulInputBFilterValue = ulInputBFilterValue;
            this.ulInputCFilterValue = ulInputCFilterValue;
            this.ulInputDFilterValue = ulInputDFilterValue;
            this.ulOption01 = ulOption01;
            this.ulOption02 = ulOption02;
            this.ulOption03 = ulOption03;
            this.ulOption04 = ulOption04;
        }
    }
}
