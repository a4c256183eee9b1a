// The message classes of the web service reference DraroTo that Reference.cs lacks, in its generated style.
namespace ObroBex.DraroTo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TestConnectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TestConnection", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.TestConnectionRequestBody Body;
        
        public TestConnectionRequest() {
        }
        
        public TestConnectionRequest(ObroBex.DraroTo.TestConnectionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TestConnectionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public TestConnectionRequestBody() {
        }
        
        public TestConnectionRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TestConnectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TestConnectionResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.TestConnectionResponseBody Body;
        
        public TestConnectionResponse() {
        }
        
        public TestConnectionResponse(ObroBex.DraroTo.TestConnectionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TestConnectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TestConnectionResult;
        
        public TestConnectionResponseBody() {
        }
        
        public TestConnectionResponseBody(string TestConnectionResult) {
            this.TestConnectionResult = TestConnectionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateProject", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.CreateProjectRequestBody Body;
        
        public CreateProjectRequest() {
        }
        
        public CreateProjectRequest(ObroBex.DraroTo.CreateProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CreateProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public CreateProjectRequestBody() {
        }
        
        public CreateProjectRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.CreateProjectResponseBody Body;
        
        public CreateProjectResponse() {
        }
        
        public CreateProjectResponse(ObroBex.DraroTo.CreateProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CreateProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreateProjectResult;
        
        public CreateProjectResponseBody() {
        }
        
        public CreateProjectResponseBody(string CreateProjectResult) {
            this.CreateProjectResult = CreateProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetResourceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResourceList", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetResourceListRequestBody Body;
        
        public GetResourceListRequest() {
        }
        
        public GetResourceListRequest(ObroBex.DraroTo.GetResourceListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetResourceListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public GetResourceListRequestBody() {
        }
        
        public GetResourceListRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetResourceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResourceListResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetResourceListResponseBody Body;
        
        public GetResourceListResponse() {
        }
        
        public GetResourceListResponse(ObroBex.DraroTo.GetResourceListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetResourceListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetResourceListResult;
        
        public GetResourceListResponseBody() {
        }
        
        public GetResourceListResponseBody(string GetResourceListResult) {
            this.GetResourceListResult = GetResourceListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAbcenseListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAbcenseList", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetAbcenseListRequestBody Body;
        
        public GetAbcenseListRequest() {
        }
        
        public GetAbcenseListRequest(ObroBex.DraroTo.GetAbcenseListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAbcenseListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Culture;
        
        public GetAbcenseListRequestBody() {
        }
        
        public GetAbcenseListRequestBody(string Xml, string Culture) {
            this.Xml = Xml;
            this.Culture = Culture;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAbcenseListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAbcenseListResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetAbcenseListResponseBody Body;
        
        public GetAbcenseListResponse() {
        }
        
        public GetAbcenseListResponse(ObroBex.DraroTo.GetAbcenseListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAbcenseListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetAbcenseListResult;
        
        public GetAbcenseListResponseBody() {
        }
        
        public GetAbcenseListResponseBody(string GetAbcenseListResult) {
            this.GetAbcenseListResult = GetAbcenseListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAbcenseDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAbcenseData", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetAbcenseDataRequestBody Body;
        
        public GetAbcenseDataRequest() {
        }
        
        public GetAbcenseDataRequest(ObroBex.DraroTo.GetAbcenseDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAbcenseDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public GetAbcenseDataRequestBody() {
        }
        
        public GetAbcenseDataRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAbcenseDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAbcenseDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetAbcenseDataResponseBody Body;
        
        public GetAbcenseDataResponse() {
        }
        
        public GetAbcenseDataResponse(ObroBex.DraroTo.GetAbcenseDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAbcenseDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetAbcenseDataResult;
        
        public GetAbcenseDataResponseBody() {
        }
        
        public GetAbcenseDataResponseBody(string GetAbcenseDataResult) {
            this.GetAbcenseDataResult = GetAbcenseDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetProjectTypeListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectTypeList", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetProjectTypeListRequestBody Body;
        
        public GetProjectTypeListRequest() {
        }
        
        public GetProjectTypeListRequest(ObroBex.DraroTo.GetProjectTypeListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetProjectTypeListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public GetProjectTypeListRequestBody() {
        }
        
        public GetProjectTypeListRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetProjectTypeListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectTypeListResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetProjectTypeListResponseBody Body;
        
        public GetProjectTypeListResponse() {
        }
        
        public GetProjectTypeListResponse(ObroBex.DraroTo.GetProjectTypeListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetProjectTypeListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetProjectTypeListResult;
        
        public GetProjectTypeListResponseBody() {
        }
        
        public GetProjectTypeListResponseBody(string GetProjectTypeListResult) {
            this.GetProjectTypeListResult = GetProjectTypeListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProjectByNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getProjectByName", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getProjectByNameRequestBody Body;
        
        public getProjectByNameRequest() {
        }
        
        public getProjectByNameRequest(ObroBex.DraroTo.getProjectByNameRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getProjectByNameRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectName;
        
        public getProjectByNameRequestBody() {
        }
        
        public getProjectByNameRequestBody(string Xml, string projectName) {
            this.Xml = Xml;
            this.projectName = projectName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProjectByNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getProjectByNameResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getProjectByNameResponseBody Body;
        
        public getProjectByNameResponse() {
        }
        
        public getProjectByNameResponse(ObroBex.DraroTo.getProjectByNameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getProjectByNameResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getProjectByNameResult;
        
        public getProjectByNameResponseBody() {
        }
        
        public getProjectByNameResponseBody(string getProjectByNameResult) {
            this.getProjectByNameResult = getProjectByNameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ProjectListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProjectList", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.ProjectListRequestBody Body;
        
        public ProjectListRequest() {
        }
        
        public ProjectListRequest(ObroBex.DraroTo.ProjectListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ProjectListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public ProjectListRequestBody() {
        }
        
        public ProjectListRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ProjectListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProjectListResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.ProjectListResponseBody Body;
        
        public ProjectListResponse() {
        }
        
        public ProjectListResponse(ObroBex.DraroTo.ProjectListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ProjectListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ProjectListResult;
        
        public ProjectListResponseBody() {
        }
        
        public ProjectListResponseBody(string ProjectListResult) {
            this.ProjectListResult = ProjectListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateBaseLineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateBaseLine", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.CreateBaseLineRequestBody Body;
        
        public CreateBaseLineRequest() {
        }
        
        public CreateBaseLineRequest(ObroBex.DraroTo.CreateBaseLineRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CreateBaseLineRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public CreateBaseLineRequestBody() {
        }
        
        public CreateBaseLineRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateBaseLineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateBaseLineResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.CreateBaseLineResponseBody Body;
        
        public CreateBaseLineResponse() {
        }
        
        public CreateBaseLineResponse(ObroBex.DraroTo.CreateBaseLineResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CreateBaseLineResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreateBaseLineResult;
        
        public CreateBaseLineResponseBody() {
        }
        
        public CreateBaseLineResponseBody(string CreateBaseLineResult) {
            this.CreateBaseLineResult = CreateBaseLineResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OpenProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenProject", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.OpenProjectRequestBody Body;
        
        public OpenProjectRequest() {
        }
        
        public OpenProjectRequest(ObroBex.DraroTo.OpenProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class OpenProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Xml;
        
        public OpenProjectRequestBody() {
        }
        
        public OpenProjectRequestBody(string Xml) {
            this.Xml = Xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OpenProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.OpenProjectResponseBody Body;
        
        public OpenProjectResponse() {
        }
        
        public OpenProjectResponse(ObroBex.DraroTo.OpenProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class OpenProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string OpenProjectResult;
        
        public OpenProjectResponseBody() {
        }
        
        public OpenProjectResponseBody(string OpenProjectResult) {
            this.OpenProjectResult = OpenProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class testLongOperationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="testLongOperation", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.testLongOperationRequestBody Body;
        
        public testLongOperationRequest() {
        }
        
        public testLongOperationRequest(ObroBex.DraroTo.testLongOperationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class testLongOperationRequestBody {
        
        public testLongOperationRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class testLongOperationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="testLongOperationResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.testLongOperationResponseBody Body;
        
        public testLongOperationResponse() {
        }
        
        public testLongOperationResponse(ObroBex.DraroTo.testLongOperationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class testLongOperationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string testLongOperationResult;
        
        public testLongOperationResponseBody() {
        }
        
        public testLongOperationResponseBody(string testLongOperationResult) {
            this.testLongOperationResult = testLongOperationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class listOrganizationCalendarsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="listOrganizationCalendars", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.listOrganizationCalendarsRequestBody Body;
        
        public listOrganizationCalendarsRequest() {
        }
        
        public listOrganizationCalendarsRequest(ObroBex.DraroTo.listOrganizationCalendarsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class listOrganizationCalendarsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        public listOrganizationCalendarsRequestBody() {
        }
        
        public listOrganizationCalendarsRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class listOrganizationCalendarsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="listOrganizationCalendarsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.listOrganizationCalendarsResponseBody Body;
        
        public listOrganizationCalendarsResponse() {
        }
        
        public listOrganizationCalendarsResponse(ObroBex.DraroTo.listOrganizationCalendarsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class listOrganizationCalendarsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string listOrganizationCalendarsResult;
        
        public listOrganizationCalendarsResponseBody() {
        }
        
        public listOrganizationCalendarsResponseBody(string listOrganizationCalendarsResult) {
            this.listOrganizationCalendarsResult = listOrganizationCalendarsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrganizationCalendarDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrganizationCalendarDetails", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getOrganizationCalendarDetailsRequestBody Body;
        
        public getOrganizationCalendarDetailsRequest() {
        }
        
        public getOrganizationCalendarDetailsRequest(ObroBex.DraroTo.getOrganizationCalendarDetailsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getOrganizationCalendarDetailsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int organizationCalendarId;
        
        public getOrganizationCalendarDetailsRequestBody() {
        }
        
        public getOrganizationCalendarDetailsRequestBody(string xml, int organizationCalendarId) {
            this.xml = xml;
            this.organizationCalendarId = organizationCalendarId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrganizationCalendarDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrganizationCalendarDetailsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getOrganizationCalendarDetailsResponseBody Body;
        
        public getOrganizationCalendarDetailsResponse() {
        }
        
        public getOrganizationCalendarDetailsResponse(ObroBex.DraroTo.getOrganizationCalendarDetailsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getOrganizationCalendarDetailsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getOrganizationCalendarDetailsResult;
        
        public getOrganizationCalendarDetailsResponseBody() {
        }
        
        public getOrganizationCalendarDetailsResponseBody(string getOrganizationCalendarDetailsResult) {
            this.getOrganizationCalendarDetailsResult = getOrganizationCalendarDetailsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCountryCalendarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCountryCalendar", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCountryCalendarRequestBody Body;
        
        public getCountryCalendarRequest() {
        }
        
        public getCountryCalendarRequest(ObroBex.DraroTo.getCountryCalendarRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCountryCalendarRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        public getCountryCalendarRequestBody() {
        }
        
        public getCountryCalendarRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCountryCalendarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCountryCalendarResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCountryCalendarResponseBody Body;
        
        public getCountryCalendarResponse() {
        }
        
        public getCountryCalendarResponse(ObroBex.DraroTo.getCountryCalendarResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCountryCalendarResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getCountryCalendarResult;
        
        public getCountryCalendarResponseBody() {
        }
        
        public getCountryCalendarResponseBody(string getCountryCalendarResult) {
            this.getCountryCalendarResult = getCountryCalendarResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCountryCalendarDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCountryCalendarDetails", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCountryCalendarDetailsRequestBody Body;
        
        public getCountryCalendarDetailsRequest() {
        }
        
        public getCountryCalendarDetailsRequest(ObroBex.DraroTo.getCountryCalendarDetailsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCountryCalendarDetailsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int countryCalendarId;
        
        public getCountryCalendarDetailsRequestBody() {
        }
        
        public getCountryCalendarDetailsRequestBody(string xml, int countryCalendarId) {
            this.xml = xml;
            this.countryCalendarId = countryCalendarId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCountryCalendarDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCountryCalendarDetailsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCountryCalendarDetailsResponseBody Body;
        
        public getCountryCalendarDetailsResponse() {
        }
        
        public getCountryCalendarDetailsResponse(ObroBex.DraroTo.getCountryCalendarDetailsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCountryCalendarDetailsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getCountryCalendarDetailsResult;
        
        public getCountryCalendarDetailsResponseBody() {
        }
        
        public getCountryCalendarDetailsResponseBody(string getCountryCalendarDetailsResult) {
            this.getCountryCalendarDetailsResult = getCountryCalendarDetailsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserCalendarsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUserCalendars", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getUserCalendarsRequestBody Body;
        
        public getUserCalendarsRequest() {
        }
        
        public getUserCalendarsRequest(ObroBex.DraroTo.getUserCalendarsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getUserCalendarsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        public getUserCalendarsRequestBody() {
        }
        
        public getUserCalendarsRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserCalendarsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUserCalendarsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getUserCalendarsResponseBody Body;
        
        public getUserCalendarsResponse() {
        }
        
        public getUserCalendarsResponse(ObroBex.DraroTo.getUserCalendarsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getUserCalendarsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getUserCalendarsResult;
        
        public getUserCalendarsResponseBody() {
        }
        
        public getUserCalendarsResponseBody(string getUserCalendarsResult) {
            this.getUserCalendarsResult = getUserCalendarsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCalendarsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCalendars", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCalendarsRequestBody Body;
        
        public getCalendarsRequest() {
        }
        
        public getCalendarsRequest(ObroBex.DraroTo.getCalendarsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCalendarsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        public getCalendarsRequestBody() {
        }
        
        public getCalendarsRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCalendarsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCalendarsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCalendarsResponseBody Body;
        
        public getCalendarsResponse() {
        }
        
        public getCalendarsResponse(ObroBex.DraroTo.getCalendarsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCalendarsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getCalendarsResult;
        
        public getCalendarsResponseBody() {
        }
        
        public getCalendarsResponseBody(string getCalendarsResult) {
            this.getCalendarsResult = getCalendarsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateProjectProgressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateProjectProgress", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.updateProjectProgressRequestBody Body;
        
        public updateProjectProgressRequest() {
        }
        
        public updateProjectProgressRequest(ObroBex.DraroTo.updateProjectProgressRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class updateProjectProgressRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string timesheets;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string UICultureCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool rollbackTimesheetValues;
        
        public updateProjectProgressRequestBody() {
        }
        
        public updateProjectProgressRequestBody(string xml, string timesheets, string UICultureCode, bool rollbackTimesheetValues) {
            this.xml = xml;
            this.timesheets = timesheets;
            this.UICultureCode = UICultureCode;
            this.rollbackTimesheetValues = rollbackTimesheetValues;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateProjectProgressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateProjectProgressResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.updateProjectProgressResponseBody Body;
        
        public updateProjectProgressResponse() {
        }
        
        public updateProjectProgressResponse(ObroBex.DraroTo.updateProjectProgressResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class updateProjectProgressResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string updateProjectProgressResult;
        
        public updateProjectProgressResponseBody() {
        }
        
        public updateProjectProgressResponseBody(string updateProjectProgressResult) {
            this.updateProjectProgressResult = updateProjectProgressResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateUserTimesheetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateUserTimesheets", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.updateUserTimesheetsRequestBody Body;
        
        public updateUserTimesheetsRequest() {
        }
        
        public updateUserTimesheetsRequest(ObroBex.DraroTo.updateUserTimesheetsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class updateUserTimesheetsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string timesheets;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string UICultureCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool rollbackTimesheetValues;
        
        public updateUserTimesheetsRequestBody() {
        }
        
        public updateUserTimesheetsRequestBody(string xml, string timesheets, string UICultureCode, bool rollbackTimesheetValues) {
            this.xml = xml;
            this.timesheets = timesheets;
            this.UICultureCode = UICultureCode;
            this.rollbackTimesheetValues = rollbackTimesheetValues;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateUserTimesheetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateUserTimesheetsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.updateUserTimesheetsResponseBody Body;
        
        public updateUserTimesheetsResponse() {
        }
        
        public updateUserTimesheetsResponse(ObroBex.DraroTo.updateUserTimesheetsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class updateUserTimesheetsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string updateUserTimesheetsResult;
        
        public updateUserTimesheetsResponseBody() {
        }
        
        public updateUserTimesheetsResponseBody(string updateUserTimesheetsResult) {
            this.updateUserTimesheetsResult = updateUserTimesheetsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UserTimesheetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserTimesheets", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.UserTimesheetsRequestBody Body;
        
        public UserTimesheetsRequest() {
        }
        
        public UserTimesheetsRequest(ObroBex.DraroTo.UserTimesheetsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UserTimesheetsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string userNames;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string dateFrom;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string dateTo;
        
        public UserTimesheetsRequestBody() {
        }
        
        public UserTimesheetsRequestBody(string xml, string projectName, string userNames, string dateFrom, string dateTo) {
            this.xml = xml;
            this.projectName = projectName;
            this.userNames = userNames;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UserTimesheetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserTimesheetsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.UserTimesheetsResponseBody Body;
        
        public UserTimesheetsResponse() {
        }
        
        public UserTimesheetsResponse(ObroBex.DraroTo.UserTimesheetsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UserTimesheetsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UserTimesheetsResult;
        
        public UserTimesheetsResponseBody() {
        }
        
        public UserTimesheetsResponseBody(string UserTimesheetsResult) {
            this.UserTimesheetsResult = UserTimesheetsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class lstUserTimesheetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="lstUserTimesheets", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.lstUserTimesheetsRequestBody Body;
        
        public lstUserTimesheetsRequest() {
        }
        
        public lstUserTimesheetsRequest(ObroBex.DraroTo.lstUserTimesheetsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class lstUserTimesheetsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ObroBex.DraroTo.ArrayOfAnyType userNames;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime dateFrom;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime dateTo;
        
        public lstUserTimesheetsRequestBody() {
        }
        
        public lstUserTimesheetsRequestBody(string xml, string projectName, ObroBex.DraroTo.ArrayOfAnyType userNames, System.DateTime dateFrom, System.DateTime dateTo) {
            this.xml = xml;
            this.projectName = projectName;
            this.userNames = userNames;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class lstUserTimesheetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="lstUserTimesheetsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.lstUserTimesheetsResponseBody Body;
        
        public lstUserTimesheetsResponse() {
        }
        
        public lstUserTimesheetsResponse(ObroBex.DraroTo.lstUserTimesheetsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class lstUserTimesheetsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string lstUserTimesheetsResult;
        
        public lstUserTimesheetsResponseBody() {
        }
        
        public lstUserTimesheetsResponseBody(string lstUserTimesheetsResult) {
            this.lstUserTimesheetsResult = lstUserTimesheetsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetUserTimesheetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserTimesheets", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetUserTimesheetsRequestBody Body;
        
        public GetUserTimesheetsRequest() {
        }
        
        public GetUserTimesheetsRequest(ObroBex.DraroTo.GetUserTimesheetsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetUserTimesheetsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string userNames;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string startDay;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string startMonth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string startYear;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string endDay;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string endMonth;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string endYear;
        
        public GetUserTimesheetsRequestBody() {
        }
        
        public GetUserTimesheetsRequestBody(string xml, string projectName, string userNames, string startDay, string startMonth, string startYear, string endDay, string endMonth, string endYear) {
            this.xml = xml;
            this.projectName = projectName;
            this.userNames = userNames;
            this.startDay = startDay;
            this.startMonth = startMonth;
            this.startYear = startYear;
            this.endDay = endDay;
            this.endMonth = endMonth;
            this.endYear = endYear;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetUserTimesheetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserTimesheetsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.GetUserTimesheetsResponseBody Body;
        
        public GetUserTimesheetsResponse() {
        }
        
        public GetUserTimesheetsResponse(ObroBex.DraroTo.GetUserTimesheetsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetUserTimesheetsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetUserTimesheetsResult;
        
        public GetUserTimesheetsResponseBody() {
        }
        
        public GetUserTimesheetsResponseBody(string GetUserTimesheetsResult) {
            this.GetUserTimesheetsResult = GetUserTimesheetsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class listDepartmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="listDepartments", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.listDepartmentsRequestBody Body;
        
        public listDepartmentsRequest() {
        }
        
        public listDepartmentsRequest(ObroBex.DraroTo.listDepartmentsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class listDepartmentsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        public listDepartmentsRequestBody() {
        }
        
        public listDepartmentsRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class listDepartmentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="listDepartmentsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.listDepartmentsResponseBody Body;
        
        public listDepartmentsResponse() {
        }
        
        public listDepartmentsResponse(ObroBex.DraroTo.listDepartmentsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class listDepartmentsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string listDepartmentsResult;
        
        public listDepartmentsResponseBody() {
        }
        
        public listDepartmentsResponseBody(string listDepartmentsResult) {
            this.listDepartmentsResult = listDepartmentsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCurrencyCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCurrencyCode", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCurrencyCodeRequestBody Body;
        
        public getCurrencyCodeRequest() {
        }
        
        public getCurrencyCodeRequest(ObroBex.DraroTo.getCurrencyCodeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCurrencyCodeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string organizationCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string username;
        
        public getCurrencyCodeRequestBody() {
        }
        
        public getCurrencyCodeRequestBody(string organizationCode, string username) {
            this.organizationCode = organizationCode;
            this.username = username;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCurrencyCodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCurrencyCodeResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getCurrencyCodeResponseBody Body;
        
        public getCurrencyCodeResponse() {
        }
        
        public getCurrencyCodeResponse(ObroBex.DraroTo.getCurrencyCodeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getCurrencyCodeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getCurrencyCodeResult;
        
        public getCurrencyCodeResponseBody() {
        }
        
        public getCurrencyCodeResponseBody(string getCurrencyCodeResult) {
            this.getCurrencyCodeResult = getCurrencyCodeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUser", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getUserRequestBody Body;
        
        public getUserRequest() {
        }
        
        public getUserRequest(ObroBex.DraroTo.getUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getUserRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string username;
        
        public getUserRequestBody() {
        }
        
        public getUserRequestBody(string xml, string username) {
            this.xml = xml;
            this.username = username;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfAnyType", Namespace="http://tempuri.org/", ItemName="anyType")]
    [System.SerializableAttribute()]
    public class ArrayOfAnyType : System.Collections.Generic.List<object> {
    }
}
