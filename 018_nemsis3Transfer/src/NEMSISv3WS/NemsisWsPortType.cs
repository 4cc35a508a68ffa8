namespace nemsis3Transfer.NEMSISv3WS {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.nemsis.org/", ConfigurationName="NEMSISv3WS.NemsisWsPortType")]
    public interface NemsisWsPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/SubmitData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitDataResponse SubmitData(SubmitDataRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/RetrieveStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveStatusResponse RetrieveStatus(RetrieveStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/QueryLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryLimitResponse QueryLimit(QueryLimitRequest request);
    }
}
