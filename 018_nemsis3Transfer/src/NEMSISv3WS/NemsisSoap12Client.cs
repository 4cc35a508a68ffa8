#pragma warning disable 1591

namespace nemsis3Transfer.NEMSISv3WS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDataRequest", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public class SubmitDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string organization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string requestType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=4)]
        public DataPayload submitPayload;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=5)]
        public string requestDataSchema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=6)]
        public string schemaVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=7)]
        public string additionalInfo;
        
        public SubmitDataRequest() {
        }
        
        public SubmitDataRequest(string username, string password, string organization, string requestType, DataPayload submitPayload, string requestDataSchema, string schemaVersion, string additionalInfo) {
            this.username = username;
            this.password = password;
            this.organization = organization;
            this.requestType = requestType;
            this.submitPayload = submitPayload;
            this.requestDataSchema = requestDataSchema;
            this.schemaVersion = schemaVersion;
            this.additionalInfo = additionalInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDataResponse", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public class SubmitDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string requestType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string requestHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string statusCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public SubmitDataReport reports;
        
        public SubmitDataResponse() {
        }
        
        public SubmitDataResponse(string requestType, string requestHandle, string statusCode, SubmitDataReport reports) {
            this.requestType = requestType;
            this.requestHandle = requestHandle;
            this.statusCode = statusCode;
            this.reports = reports;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveStatusRequest", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public class RetrieveStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string organization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string requestType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=4)]
        public string requestHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=5)]
        public string originalRequestType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=6)]
        public string additionalInfo;
        
        public RetrieveStatusRequest() {
        }
        
        public RetrieveStatusRequest(string username, string password, string organization, string requestType, string requestHandle, string originalRequestType, string additionalInfo) {
            this.username = username;
            this.password = password;
            this.organization = organization;
            this.requestType = requestType;
            this.requestHandle = requestHandle;
            this.originalRequestType = originalRequestType;
            this.additionalInfo = additionalInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveStatusResponse", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public class RetrieveStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string requestType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string statusCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string requestHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string originalRequestType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=4)]
        public NemsisV3WsRetrieveStatusResponseRetrieveResult retrieveResult;
        
        public RetrieveStatusResponse() {
        }
        
        public RetrieveStatusResponse(string requestType, string statusCode, string requestHandle, string originalRequestType, NemsisV3WsRetrieveStatusResponseRetrieveResult retrieveResult) {
            this.requestType = requestType;
            this.statusCode = statusCode;
            this.requestHandle = requestHandle;
            this.originalRequestType = originalRequestType;
            this.retrieveResult = retrieveResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryLimitRequest", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public class QueryLimitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string organization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string requestType;
        
        public QueryLimitRequest() {
        }
        
        public QueryLimitRequest(string username, string password, string organization, string requestType) {
            this.username = username;
            this.password = password;
            this.organization = organization;
            this.requestType = requestType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryLimitResponse", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public class QueryLimitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string requestType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string limit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string statusCode;
        
        public QueryLimitResponse() {
        }
        
        public QueryLimitResponse(string requestType, string limit, string statusCode) {
            this.requestType = requestType;
            this.limit = limit;
            this.statusCode = statusCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NemsisWsPortTypeClient : System.ServiceModel.ClientBase<NemsisWsPortType>, NemsisWsPortType {
        
        public NemsisWsPortTypeClient() {
        }
        
        public NemsisWsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NemsisWsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NemsisWsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NemsisWsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitDataResponse NemsisWsPortType.SubmitData(SubmitDataRequest request) {
            return base.Channel.SubmitData(request);
        }
        
        public string SubmitData(string username, string password, string organization, ref string requestType, DataPayload submitPayload, string requestDataSchema, string schemaVersion, string additionalInfo, out string statusCode, out SubmitDataReport reports) {
            SubmitDataRequest inValue = new SubmitDataRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.organization = organization;
            inValue.requestType = requestType;
            inValue.submitPayload = submitPayload;
            inValue.requestDataSchema = requestDataSchema;
            inValue.schemaVersion = schemaVersion;
            inValue.additionalInfo = additionalInfo;
            SubmitDataResponse retVal = ((NemsisWsPortType)(this)).SubmitData(inValue);
            requestType = retVal.requestType;
            statusCode = retVal.statusCode;
            reports = retVal.reports;
            return retVal.requestHandle;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveStatusResponse NemsisWsPortType.RetrieveStatus(RetrieveStatusRequest request) {
            return base.Channel.RetrieveStatus(request);
        }
        
        public string RetrieveStatus(string username, string password, string organization, ref string requestType, ref string requestHandle, ref string originalRequestType, string additionalInfo, out NemsisV3WsRetrieveStatusResponseRetrieveResult retrieveResult) {
            RetrieveStatusRequest inValue = new RetrieveStatusRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.organization = organization;
            inValue.requestType = requestType;
            inValue.requestHandle = requestHandle;
            inValue.originalRequestType = originalRequestType;
            inValue.additionalInfo = additionalInfo;
            RetrieveStatusResponse retVal = ((NemsisWsPortType)(this)).RetrieveStatus(inValue);
            requestType = retVal.requestType;
            requestHandle = retVal.requestHandle;
            originalRequestType = retVal.originalRequestType;
            retrieveResult = retVal.retrieveResult;
            return retVal.statusCode;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLimitResponse NemsisWsPortType.QueryLimit(QueryLimitRequest request) {
            return base.Channel.QueryLimit(request);
        }
        
        public string QueryLimit(string username, string password, string organization, ref string requestType, out string statusCode) {
            QueryLimitRequest inValue = new QueryLimitRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.organization = organization;
            inValue.requestType = requestType;
            QueryLimitResponse retVal = ((NemsisWsPortType)(this)).QueryLimit(inValue);
            requestType = retVal.requestType;
            statusCode = retVal.statusCode;
            return retVal.limit;
        }
    }
}
#pragma warning restore 1591
