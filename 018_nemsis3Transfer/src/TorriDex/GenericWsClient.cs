namespace nemsis3Transfer.TorriDex {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDataRequest", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public partial class SubmitDataRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string username;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string organization;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string requestType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=4)]
        public DataPayload submitPayload;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=5)]
        public string requestDataSchema;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=6)]
        public string schemaVersion;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=7)]
        public string additionalInfo;
        
        /// <remarks/>
        public SubmitDataRequest() {
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDataResponse", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public partial class SubmitDataResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string requestType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string requestHandle;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string statusCode;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public SubmitDataReport reports;
        
        /// <remarks/>
        public SubmitDataResponse() {
        }
        
        /// <remarks/>
        public SubmitDataResponse(string requestType, string requestHandle, string statusCode, SubmitDataReport reports) {
            this.requestType = requestType;
            this.requestHandle = requestHandle;
            this.statusCode = statusCode;
            this.reports = reports;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveStatusRequest", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public partial class RetrieveStatusRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string username;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string organization;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string requestType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=4)]
        public string requestHandle;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=5)]
        public string originalRequestType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=6)]
        public string additionalInfo;
        
        /// <remarks/>
        public RetrieveStatusRequest() {
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveStatusResponse", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public partial class RetrieveStatusResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string requestType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string statusCode;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string requestHandle;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string originalRequestType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=4)]
        public RetrieveStatusResponseRetrieveResult retrieveResult;
        
        /// <remarks/>
        public RetrieveStatusResponse() {
        }
        
        /// <remarks/>
        public RetrieveStatusResponse(string requestType, string statusCode, string requestHandle, string originalRequestType, RetrieveStatusResponseRetrieveResult retrieveResult) {
            this.requestType = requestType;
            this.statusCode = statusCode;
            this.requestHandle = requestHandle;
            this.originalRequestType = originalRequestType;
            this.retrieveResult = retrieveResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryLimitRequest", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public partial class QueryLimitRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string username;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string organization;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=3)]
        public string requestType;
        
        /// <remarks/>
        public QueryLimitRequest() {
        }
        
        /// <remarks/>
        public QueryLimitRequest(string username, string password, string organization, string requestType) {
            this.username = username;
            this.password = password;
            this.organization = organization;
            this.requestType = requestType;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryLimitResponse", WrapperNamespace="http://ws.nemsis.org/", IsWrapped=true)]
    public partial class QueryLimitResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=0)]
        public string requestType;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string limit;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.nemsis.org/", Order=2)]
        public string statusCode;
        
        /// <remarks/>
        public QueryLimitResponse() {
        }
        
        /// <remarks/>
        public QueryLimitResponse(string requestType, string limit, string statusCode) {
            this.requestType = requestType;
            this.limit = limit;
            this.statusCode = statusCode;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.nemsis.org/", ConfigurationName="TorriDex.NemsisWsPortType")]
    public interface NemsisWsPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(ReplyAction="http://ws.nemsis.org/NemsisWsPortType/SubmitDataResponse", Action="http://ws.nemsis.org/SubmitData")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitDataResponse SubmitData(SubmitDataRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(ReplyAction="http://ws.nemsis.org/NemsisWsPortType/RetrieveStatusResponse", Action="http://ws.nemsis.org/RetrieveStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveStatusResponse RetrieveStatus(RetrieveStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(ReplyAction="http://ws.nemsis.org/NemsisWsPortType/QueryLimitResponse", Action="http://ws.nemsis.org/QueryLimit")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryLimitResponse QueryLimit(QueryLimitRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class NemsisWsPortTypeClient : System.ServiceModel.ClientBase<NemsisWsPortType>, NemsisWsPortType {
        
        /// <remarks/>
        public NemsisWsPortTypeClient() {
        }
        
        /// <remarks/>
        public NemsisWsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public NemsisWsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public NemsisWsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public NemsisWsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitDataResponse NemsisWsPortType.SubmitData(SubmitDataRequest request) {
            return base.Channel.SubmitData(request);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveStatusResponse NemsisWsPortType.RetrieveStatus(RetrieveStatusRequest request) {
            return base.Channel.RetrieveStatus(request);
        }
        
        /// <remarks/>
        public string RetrieveStatus(string username, string password, string organization, ref string requestType, ref string requestHandle, ref string originalRequestType, string additionalInfo, out RetrieveStatusResponseRetrieveResult retrieveResult) {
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
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLimitResponse NemsisWsPortType.QueryLimit(QueryLimitRequest request) {
            return base.Channel.QueryLimit(request);
        }
        
        /// <remarks/>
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
