namespace nemsis3WS.NEMSISv3WS {
    using nemsis3WS.NEMSISv3WS;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.nemsis.org/", ConfigurationName="NEMSISv3WS.NemsisWsPortType")]
    public interface NemsisWsPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (SubmitDataRequest) of message SubmitDataRequest does not match the default value (SubmitData)
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/SubmitData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        nemsis3WS.NEMSISv3WS.SubmitDataResponse SubmitData(nemsis3WS.NEMSISv3WS.SubmitDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveStatusRequest) of message RetrieveStatusRequest does not match the default value (RetrieveStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/RetrieveStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        nemsis3WS.NEMSISv3WS.RetrieveStatusResponse RetrieveStatus(nemsis3WS.NEMSISv3WS.RetrieveStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (QueryLimitRequest) of message QueryLimitRequest does not match the default value (QueryLimit)
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/QueryLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        nemsis3WS.NEMSISv3WS.QueryLimitResponse QueryLimit(nemsis3WS.NEMSISv3WS.QueryLimitRequest request);
    }
}
