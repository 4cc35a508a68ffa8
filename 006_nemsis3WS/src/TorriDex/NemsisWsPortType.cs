namespace nemsis3WS.TorriDex {
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.nemsis.org/", ConfigurationName="TorriDex.NemsisWsPortType")]
    public interface NemsisWsPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (SubmitDataRequest) of message SubmitDataRequest does not match the default value (SubmitData)
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/SubmitData", ReplyAction="http://ws.nemsis.org/NemsisWsPortType/SubmitDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        nemsis3WS.TorriDex.SubmitDataResponse SubmitData(nemsis3WS.TorriDex.SubmitDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveStatusRequest) of message RetrieveStatusRequest does not match the default value (RetrieveStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/RetrieveStatus", ReplyAction="http://ws.nemsis.org/NemsisWsPortType/RetrieveStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        nemsis3WS.TorriDex.RetrieveStatusResponse RetrieveStatus(nemsis3WS.TorriDex.RetrieveStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (QueryLimitRequest) of message QueryLimitRequest does not match the default value (QueryLimit)
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.nemsis.org/QueryLimit", ReplyAction="http://ws.nemsis.org/NemsisWsPortType/QueryLimitResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        nemsis3WS.TorriDex.QueryLimitResponse QueryLimit(nemsis3WS.TorriDex.QueryLimitRequest request);
    }
}
