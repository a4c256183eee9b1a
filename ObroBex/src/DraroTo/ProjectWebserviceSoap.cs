namespace ObroBex.DraroTo {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DraroTo.ProjectWebserviceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ProjectWebserviceSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TestConnection", ReplyAction="*")]
        ObroBex.DraroTo.TestConnectionResponse TestConnection(ObroBex.DraroTo.TestConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateProject", ReplyAction="*")]
        ObroBex.DraroTo.CreateProjectResponse CreateProject(ObroBex.DraroTo.CreateProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetResourceList", ReplyAction="*")]
        ObroBex.DraroTo.GetResourceListResponse GetResourceList(ObroBex.DraroTo.GetResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAbcenseList", ReplyAction="*")]
        ObroBex.DraroTo.GetAbcenseListResponse GetAbcenseList(ObroBex.DraroTo.GetAbcenseListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAbcenseData", ReplyAction="*")]
        ObroBex.DraroTo.GetAbcenseDataResponse GetAbcenseData(ObroBex.DraroTo.GetAbcenseDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProjectTypeList", ReplyAction="*")]
        ObroBex.DraroTo.GetProjectTypeListResponse GetProjectTypeList(ObroBex.DraroTo.GetProjectTypeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getProjectByName", ReplyAction="*")]
        ObroBex.DraroTo.getProjectByNameResponse getProjectByName(ObroBex.DraroTo.getProjectByNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectList", ReplyAction="*")]
        ObroBex.DraroTo.ProjectListResponse ProjectList(ObroBex.DraroTo.ProjectListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateBaseLine", ReplyAction="*")]
        ObroBex.DraroTo.CreateBaseLineResponse CreateBaseLine(ObroBex.DraroTo.CreateBaseLineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OpenProject", ReplyAction="*")]
        ObroBex.DraroTo.OpenProjectResponse OpenProject(ObroBex.DraroTo.OpenProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/testLongOperation", ReplyAction="*")]
        ObroBex.DraroTo.testLongOperationResponse testLongOperation(ObroBex.DraroTo.testLongOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/listOrganizationCalendars", ReplyAction="*")]
        ObroBex.DraroTo.listOrganizationCalendarsResponse listOrganizationCalendars(ObroBex.DraroTo.listOrganizationCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getOrganizationCalendarDetails", ReplyAction="*")]
        ObroBex.DraroTo.getOrganizationCalendarDetailsResponse getOrganizationCalendarDetails(ObroBex.DraroTo.getOrganizationCalendarDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCountryCalendar", ReplyAction="*")]
        ObroBex.DraroTo.getCountryCalendarResponse getCountryCalendar(ObroBex.DraroTo.getCountryCalendarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCountryCalendarDetails", ReplyAction="*")]
        ObroBex.DraroTo.getCountryCalendarDetailsResponse getCountryCalendarDetails(ObroBex.DraroTo.getCountryCalendarDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getUserCalendars", ReplyAction="*")]
        ObroBex.DraroTo.getUserCalendarsResponse getUserCalendars(ObroBex.DraroTo.getUserCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCalendars", ReplyAction="*")]
        ObroBex.DraroTo.getCalendarsResponse getCalendars(ObroBex.DraroTo.getCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/updateProjectProgress", ReplyAction="*")]
        ObroBex.DraroTo.updateProjectProgressResponse updateProjectProgress(ObroBex.DraroTo.updateProjectProgressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/updateUserTimesheets", ReplyAction="*")]
        ObroBex.DraroTo.updateUserTimesheetsResponse updateUserTimesheets(ObroBex.DraroTo.updateUserTimesheetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserTimesheets", ReplyAction="*")]
        ObroBex.DraroTo.UserTimesheetsResponse UserTimesheets(ObroBex.DraroTo.UserTimesheetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/lstUserTimesheets", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ObroBex.DraroTo.ArrayOfAnyType))]
        ObroBex.DraroTo.lstUserTimesheetsResponse lstUserTimesheets(ObroBex.DraroTo.lstUserTimesheetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserTimesheets", ReplyAction="*")]
        ObroBex.DraroTo.GetUserTimesheetsResponse GetUserTimesheets(ObroBex.DraroTo.GetUserTimesheetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/listDepartments", ReplyAction="*")]
        ObroBex.DraroTo.listDepartmentsResponse listDepartments(ObroBex.DraroTo.listDepartmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCurrencyCode", ReplyAction="*")]
        ObroBex.DraroTo.getCurrencyCodeResponse getCurrencyCode(ObroBex.DraroTo.getCurrencyCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getUser", ReplyAction="*")]
        ObroBex.DraroTo.getUserResponse getUser(ObroBex.DraroTo.getUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/exportResources", ReplyAction="*")]
        ObroBex.DraroTo.exportResourcesResponse exportResources(ObroBex.DraroTo.exportResourcesRequest request);
    }
}
