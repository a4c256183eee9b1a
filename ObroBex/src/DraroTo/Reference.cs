namespace ObroBex.DraroTo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUserResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.getUserResponseBody Body;
        
        public getUserResponse() {
        }
        
        public getUserResponse(ObroBex.DraroTo.getUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class getUserResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getUserResult;
        
        public getUserResponseBody() {
        }
        
        public getUserResponseBody(string getUserResult) {
            this.getUserResult = getUserResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class exportResourcesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="exportResources", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.exportResourcesRequestBody Body;
        
        public exportResourcesRequest() {
        }
        
        public exportResourcesRequest(ObroBex.DraroTo.exportResourcesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class exportResourcesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string resources;
        
        public exportResourcesRequestBody() {
        }
        
        public exportResourcesRequestBody(string xml, string resources) {
            this.xml = xml;
            this.resources = resources;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class exportResourcesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="exportResourcesResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObroBex.DraroTo.exportResourcesResponseBody Body;
        
        public exportResourcesResponse() {
        }
        
        public exportResourcesResponse(ObroBex.DraroTo.exportResourcesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class exportResourcesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string exportResourcesResult;
        
        public exportResourcesResponseBody() {
        }
        
        public exportResourcesResponseBody(string exportResourcesResult) {
            this.exportResourcesResult = exportResourcesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProjectWebserviceSoapClient : System.ServiceModel.ClientBase<ObroBex.DraroTo.ProjectWebserviceSoap>, ObroBex.DraroTo.ProjectWebserviceSoap {
        
        public ProjectWebserviceSoapClient() {
        }
        
        public ProjectWebserviceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProjectWebserviceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectWebserviceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectWebserviceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.TestConnectionResponse ObroBex.DraroTo.ProjectWebserviceSoap.TestConnection(ObroBex.DraroTo.TestConnectionRequest request) {
            return base.Channel.TestConnection(request);
        }
        
        public string TestConnection(string Xml) {
            ObroBex.DraroTo.TestConnectionRequest inValue = new ObroBex.DraroTo.TestConnectionRequest();
            inValue.Body = new ObroBex.DraroTo.TestConnectionRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.TestConnectionResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).TestConnection(inValue);
            return retVal.Body.TestConnectionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.CreateProjectResponse ObroBex.DraroTo.ProjectWebserviceSoap.CreateProject(ObroBex.DraroTo.CreateProjectRequest request) {
            return base.Channel.CreateProject(request);
        }
        
        public string CreateProject(string Xml) {
            ObroBex.DraroTo.CreateProjectRequest inValue = new ObroBex.DraroTo.CreateProjectRequest();
            inValue.Body = new ObroBex.DraroTo.CreateProjectRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.CreateProjectResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).CreateProject(inValue);
            return retVal.Body.CreateProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.GetResourceListResponse ObroBex.DraroTo.ProjectWebserviceSoap.GetResourceList(ObroBex.DraroTo.GetResourceListRequest request) {
            return base.Channel.GetResourceList(request);
        }
        
        public string GetResourceList(string Xml) {
            ObroBex.DraroTo.GetResourceListRequest inValue = new ObroBex.DraroTo.GetResourceListRequest();
            inValue.Body = new ObroBex.DraroTo.GetResourceListRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.GetResourceListResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).GetResourceList(inValue);
            return retVal.Body.GetResourceListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.GetAbcenseListResponse ObroBex.DraroTo.ProjectWebserviceSoap.GetAbcenseList(ObroBex.DraroTo.GetAbcenseListRequest request) {
            return base.Channel.GetAbcenseList(request);
        }
        
        public string GetAbcenseList(string Xml, string Culture) {
            ObroBex.DraroTo.GetAbcenseListRequest inValue = new ObroBex.DraroTo.GetAbcenseListRequest();
            inValue.Body = new ObroBex.DraroTo.GetAbcenseListRequestBody();
            inValue.Body.Xml = Xml;
            inValue.Body.Culture = Culture;
            ObroBex.DraroTo.GetAbcenseListResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).GetAbcenseList(inValue);
            return retVal.Body.GetAbcenseListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.GetAbcenseDataResponse ObroBex.DraroTo.ProjectWebserviceSoap.GetAbcenseData(ObroBex.DraroTo.GetAbcenseDataRequest request) {
            return base.Channel.GetAbcenseData(request);
        }
        
        public string GetAbcenseData(string Xml) {
            ObroBex.DraroTo.GetAbcenseDataRequest inValue = new ObroBex.DraroTo.GetAbcenseDataRequest();
            inValue.Body = new ObroBex.DraroTo.GetAbcenseDataRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.GetAbcenseDataResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).GetAbcenseData(inValue);
            return retVal.Body.GetAbcenseDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.GetProjectTypeListResponse ObroBex.DraroTo.ProjectWebserviceSoap.GetProjectTypeList(ObroBex.DraroTo.GetProjectTypeListRequest request) {
            return base.Channel.GetProjectTypeList(request);
        }
        
        public string GetProjectTypeList(string Xml) {
            ObroBex.DraroTo.GetProjectTypeListRequest inValue = new ObroBex.DraroTo.GetProjectTypeListRequest();
            inValue.Body = new ObroBex.DraroTo.GetProjectTypeListRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.GetProjectTypeListResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).GetProjectTypeList(inValue);
            return retVal.Body.GetProjectTypeListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getProjectByNameResponse ObroBex.DraroTo.ProjectWebserviceSoap.getProjectByName(ObroBex.DraroTo.getProjectByNameRequest request) {
            return base.Channel.getProjectByName(request);
        }
        
        public string getProjectByName(string Xml, string projectName) {
            ObroBex.DraroTo.getProjectByNameRequest inValue = new ObroBex.DraroTo.getProjectByNameRequest();
            inValue.Body = new ObroBex.DraroTo.getProjectByNameRequestBody();
            inValue.Body.Xml = Xml;
            inValue.Body.projectName = projectName;
            ObroBex.DraroTo.getProjectByNameResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getProjectByName(inValue);
            return retVal.Body.getProjectByNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.ProjectListResponse ObroBex.DraroTo.ProjectWebserviceSoap.ProjectList(ObroBex.DraroTo.ProjectListRequest request) {
            return base.Channel.ProjectList(request);
        }
        
        public string ProjectList(string Xml) {
            ObroBex.DraroTo.ProjectListRequest inValue = new ObroBex.DraroTo.ProjectListRequest();
            inValue.Body = new ObroBex.DraroTo.ProjectListRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.ProjectListResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).ProjectList(inValue);
            return retVal.Body.ProjectListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.CreateBaseLineResponse ObroBex.DraroTo.ProjectWebserviceSoap.CreateBaseLine(ObroBex.DraroTo.CreateBaseLineRequest request) {
            return base.Channel.CreateBaseLine(request);
        }
        
        public string CreateBaseLine(string Xml) {
            ObroBex.DraroTo.CreateBaseLineRequest inValue = new ObroBex.DraroTo.CreateBaseLineRequest();
            inValue.Body = new ObroBex.DraroTo.CreateBaseLineRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.CreateBaseLineResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).CreateBaseLine(inValue);
            return retVal.Body.CreateBaseLineResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.OpenProjectResponse ObroBex.DraroTo.ProjectWebserviceSoap.OpenProject(ObroBex.DraroTo.OpenProjectRequest request) {
            return base.Channel.OpenProject(request);
        }
        
        public string OpenProject(string Xml) {
            ObroBex.DraroTo.OpenProjectRequest inValue = new ObroBex.DraroTo.OpenProjectRequest();
            inValue.Body = new ObroBex.DraroTo.OpenProjectRequestBody();
            inValue.Body.Xml = Xml;
            ObroBex.DraroTo.OpenProjectResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).OpenProject(inValue);
            return retVal.Body.OpenProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.testLongOperationResponse ObroBex.DraroTo.ProjectWebserviceSoap.testLongOperation(ObroBex.DraroTo.testLongOperationRequest request)
        {
            return base.Channel.testLongOperation(request);
        }

        public string testLongOperation()
        {
            ObroBex.DraroTo.testLongOperationRequest inValue = new ObroBex.DraroTo.testLongOperationRequest();
            inValue.Body = new ObroBex.DraroTo.testLongOperationRequestBody();
            ObroBex.DraroTo.testLongOperationResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).testLongOperation(inValue);
            return retVal.Body.testLongOperationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.listOrganizationCalendarsResponse ObroBex.DraroTo.ProjectWebserviceSoap.listOrganizationCalendars(ObroBex.DraroTo.listOrganizationCalendarsRequest request) {
            return base.Channel.listOrganizationCalendars(request);
        }
        
        public string listOrganizationCalendars(string xml) {
            ObroBex.DraroTo.listOrganizationCalendarsRequest inValue = new ObroBex.DraroTo.listOrganizationCalendarsRequest();
            inValue.Body = new ObroBex.DraroTo.listOrganizationCalendarsRequestBody();
            inValue.Body.xml = xml;
            ObroBex.DraroTo.listOrganizationCalendarsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).listOrganizationCalendars(inValue);
            return retVal.Body.listOrganizationCalendarsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getOrganizationCalendarDetailsResponse ObroBex.DraroTo.ProjectWebserviceSoap.getOrganizationCalendarDetails(ObroBex.DraroTo.getOrganizationCalendarDetailsRequest request) {
            return base.Channel.getOrganizationCalendarDetails(request);
        }
        
        public string getOrganizationCalendarDetails(string xml, int organizationCalendarId) {
            ObroBex.DraroTo.getOrganizationCalendarDetailsRequest inValue = new ObroBex.DraroTo.getOrganizationCalendarDetailsRequest();
            inValue.Body = new ObroBex.DraroTo.getOrganizationCalendarDetailsRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.organizationCalendarId = organizationCalendarId;
            ObroBex.DraroTo.getOrganizationCalendarDetailsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getOrganizationCalendarDetails(inValue);
            return retVal.Body.getOrganizationCalendarDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getCountryCalendarResponse ObroBex.DraroTo.ProjectWebserviceSoap.getCountryCalendar(ObroBex.DraroTo.getCountryCalendarRequest request) {
            return base.Channel.getCountryCalendar(request);
        }
        
        public string getCountryCalendar(string xml) {
            ObroBex.DraroTo.getCountryCalendarRequest inValue = new ObroBex.DraroTo.getCountryCalendarRequest();
            inValue.Body = new ObroBex.DraroTo.getCountryCalendarRequestBody();
            inValue.Body.xml = xml;
            ObroBex.DraroTo.getCountryCalendarResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getCountryCalendar(inValue);
            return retVal.Body.getCountryCalendarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getCountryCalendarDetailsResponse ObroBex.DraroTo.ProjectWebserviceSoap.getCountryCalendarDetails(ObroBex.DraroTo.getCountryCalendarDetailsRequest request) {
            return base.Channel.getCountryCalendarDetails(request);
        }
        
        public string getCountryCalendarDetails(string xml, int countryCalendarId) {
            ObroBex.DraroTo.getCountryCalendarDetailsRequest inValue = new ObroBex.DraroTo.getCountryCalendarDetailsRequest();
            inValue.Body = new ObroBex.DraroTo.getCountryCalendarDetailsRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.countryCalendarId = countryCalendarId;
            ObroBex.DraroTo.getCountryCalendarDetailsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getCountryCalendarDetails(inValue);
            return retVal.Body.getCountryCalendarDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getUserCalendarsResponse ObroBex.DraroTo.ProjectWebserviceSoap.getUserCalendars(ObroBex.DraroTo.getUserCalendarsRequest request) {
            return base.Channel.getUserCalendars(request);
        }
        
        public string getUserCalendars(string xml) {
            ObroBex.DraroTo.getUserCalendarsRequest inValue = new ObroBex.DraroTo.getUserCalendarsRequest();
            inValue.Body = new ObroBex.DraroTo.getUserCalendarsRequestBody();
            inValue.Body.xml = xml;
            ObroBex.DraroTo.getUserCalendarsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getUserCalendars(inValue);
            return retVal.Body.getUserCalendarsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getCalendarsResponse ObroBex.DraroTo.ProjectWebserviceSoap.getCalendars(ObroBex.DraroTo.getCalendarsRequest request) {
            return base.Channel.getCalendars(request);
        }
        
        public string getCalendars(string xml) {
            ObroBex.DraroTo.getCalendarsRequest inValue = new ObroBex.DraroTo.getCalendarsRequest();
            inValue.Body = new ObroBex.DraroTo.getCalendarsRequestBody();
            inValue.Body.xml = xml;
            ObroBex.DraroTo.getCalendarsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getCalendars(inValue);
            return retVal.Body.getCalendarsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.updateProjectProgressResponse ObroBex.DraroTo.ProjectWebserviceSoap.updateProjectProgress(ObroBex.DraroTo.updateProjectProgressRequest request)
        {
            return base.Channel.updateProjectProgress(request);
        }

        public string updateProjectProgress(string xml, string timesheets, string UICultureCode, bool rollbackTimesheetValues)
        {
            ObroBex.DraroTo.updateProjectProgressRequest inValue = new ObroBex.DraroTo.updateProjectProgressRequest();
            inValue.Body = new ObroBex.DraroTo.updateProjectProgressRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.timesheets = timesheets;
            inValue.Body.UICultureCode = UICultureCode;
            inValue.Body.rollbackTimesheetValues = rollbackTimesheetValues;
            ObroBex.DraroTo.updateProjectProgressResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).updateProjectProgress(inValue);
            return retVal.Body.updateProjectProgressResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.updateUserTimesheetsResponse ObroBex.DraroTo.ProjectWebserviceSoap.updateUserTimesheets(ObroBex.DraroTo.updateUserTimesheetsRequest request)
        {
            return base.Channel.updateUserTimesheets(request);
        }

        public string updateUserTimesheets(string xml, string timesheets, string UICultureCode, bool rollbackTimesheetValues)
        {
            ObroBex.DraroTo.updateUserTimesheetsRequest inValue = new ObroBex.DraroTo.updateUserTimesheetsRequest();
            inValue.Body = new ObroBex.DraroTo.updateUserTimesheetsRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.timesheets = timesheets;
            inValue.Body.UICultureCode = UICultureCode;
            inValue.Body.rollbackTimesheetValues = rollbackTimesheetValues;
            ObroBex.DraroTo.updateUserTimesheetsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).updateUserTimesheets(inValue);
            return retVal.Body.updateUserTimesheetsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.UserTimesheetsResponse ObroBex.DraroTo.ProjectWebserviceSoap.UserTimesheets(ObroBex.DraroTo.UserTimesheetsRequest request) {
            return base.Channel.UserTimesheets(request);
        }
        
        public string UserTimesheets(string xml, string projectName, string userNames, string dateFrom, string dateTo) {
            ObroBex.DraroTo.UserTimesheetsRequest inValue = new ObroBex.DraroTo.UserTimesheetsRequest();
            inValue.Body = new ObroBex.DraroTo.UserTimesheetsRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.projectName = projectName;
            inValue.Body.userNames = userNames;
            inValue.Body.dateFrom = dateFrom;
            inValue.Body.dateTo = dateTo;
            ObroBex.DraroTo.UserTimesheetsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).UserTimesheets(inValue);
            return retVal.Body.UserTimesheetsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.lstUserTimesheetsResponse ObroBex.DraroTo.ProjectWebserviceSoap.lstUserTimesheets(ObroBex.DraroTo.lstUserTimesheetsRequest request)
        {
            return base.Channel.lstUserTimesheets(request);
        }

        public string lstUserTimesheets(string xml, string projectName, ObroBex.DraroTo.ArrayOfAnyType userNames, System.DateTime dateFrom, System.DateTime dateTo)
        {
            ObroBex.DraroTo.lstUserTimesheetsRequest inValue = new ObroBex.DraroTo.lstUserTimesheetsRequest();
            inValue.Body = new ObroBex.DraroTo.lstUserTimesheetsRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.projectName = projectName;
            inValue.Body.userNames = userNames;
            inValue.Body.dateFrom = dateFrom;
            inValue.Body.dateTo = dateTo;
            ObroBex.DraroTo.lstUserTimesheetsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).lstUserTimesheets(inValue);
            return retVal.Body.lstUserTimesheetsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.GetUserTimesheetsResponse ObroBex.DraroTo.ProjectWebserviceSoap.GetUserTimesheets(ObroBex.DraroTo.GetUserTimesheetsRequest request) {
            return base.Channel.GetUserTimesheets(request);
        }
        
        public string GetUserTimesheets(string xml, string projectName, string userNames, string startDay, string startMonth, string startYear, string endDay, string endMonth, string endYear) {
            ObroBex.DraroTo.GetUserTimesheetsRequest inValue = new ObroBex.DraroTo.GetUserTimesheetsRequest();
            inValue.Body = new ObroBex.DraroTo.GetUserTimesheetsRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.projectName = projectName;
            inValue.Body.userNames = userNames;
            inValue.Body.startDay = startDay;
            inValue.Body.startMonth = startMonth;
            inValue.Body.startYear = startYear;
            inValue.Body.endDay = endDay;
            inValue.Body.endMonth = endMonth;
            inValue.Body.endYear = endYear;
            ObroBex.DraroTo.GetUserTimesheetsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).GetUserTimesheets(inValue);
            return retVal.Body.GetUserTimesheetsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.listDepartmentsResponse ObroBex.DraroTo.ProjectWebserviceSoap.listDepartments(ObroBex.DraroTo.listDepartmentsRequest request)
        {
            return base.Channel.listDepartments(request);
        }

        public string listDepartments(string xml)
        {
            ObroBex.DraroTo.listDepartmentsRequest inValue = new ObroBex.DraroTo.listDepartmentsRequest();
            inValue.Body = new ObroBex.DraroTo.listDepartmentsRequestBody();
            inValue.Body.xml = xml;
            ObroBex.DraroTo.listDepartmentsResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).listDepartments(inValue);
            return retVal.Body.listDepartmentsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getCurrencyCodeResponse ObroBex.DraroTo.ProjectWebserviceSoap.getCurrencyCode(ObroBex.DraroTo.getCurrencyCodeRequest request)
        {
            return base.Channel.getCurrencyCode(request);
        }

        public string getCurrencyCode(string organizationCode, string username)
        {
            ObroBex.DraroTo.getCurrencyCodeRequest inValue = new ObroBex.DraroTo.getCurrencyCodeRequest();
            inValue.Body = new ObroBex.DraroTo.getCurrencyCodeRequestBody();
            inValue.Body.organizationCode = organizationCode;
            inValue.Body.username = username;
            ObroBex.DraroTo.getCurrencyCodeResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getCurrencyCode(inValue);
            return retVal.Body.getCurrencyCodeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.getUserResponse ObroBex.DraroTo.ProjectWebserviceSoap.getUser(ObroBex.DraroTo.getUserRequest request)
        {
            return base.Channel.getUser(request);
        }

        public string getUser(string xml, string username)
        {
            ObroBex.DraroTo.getUserRequest inValue = new ObroBex.DraroTo.getUserRequest();
            inValue.Body = new ObroBex.DraroTo.getUserRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.username = username;
            ObroBex.DraroTo.getUserResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).getUser(inValue);
            return retVal.Body.getUserResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObroBex.DraroTo.exportResourcesResponse ObroBex.DraroTo.ProjectWebserviceSoap.exportResources(ObroBex.DraroTo.exportResourcesRequest request)
        {
            return base.Channel.exportResources(request);
        }

        public string exportResources(string xml, string resources)
        {
            ObroBex.DraroTo.exportResourcesRequest inValue = new ObroBex.DraroTo.exportResourcesRequest();
            inValue.Body = new ObroBex.DraroTo.exportResourcesRequestBody();
            inValue.Body.xml = xml;
            inValue.Body.resources = resources;
            ObroBex.DraroTo.exportResourcesResponse retVal = ((ObroBex.DraroTo.ProjectWebserviceSoap)(this)).exportResources(inValue);
            return retVal.Body.exportResourcesResult;
        }
    }
}
