#pragma warning disable 1591

namespace Com.Obvivio.PubSystem.Common.MtywService1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IExam", Namespace="http://www.tomtaw.com.cn/IMCIS/BusinessService")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientIndexTbl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseQuery))]
    public partial class Exam : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetExamInfoXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.GetExamInfoXmlOperationCompleted == null)) {
                this.GetExamInfoXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamInfoXmlOperationCompleted);
            }
            this.InvokeAsync("GetExamInfoXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamInfoXmlOperationCompleted, userState);
        }
        
        private void OnGetExamInfoXmlOperationCompleted(object arg) {
            if ((this.GetExamInfoXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamInfoXmlCompleted(this, new GetExamInfoXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetExamResultInfo", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfObservationResultVZg_PRWhb GetExamResultInfo(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamResultInfoQuery model) {
            object[] results = this.Invoke("GetExamResultInfo", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((ListResultOfObservationResultVZg_PRWhb)(results[0]));
        }
        
        /// <remarks/>
        public void GetExamResultInfoAsync(string userUID, string userToken, ExamResultInfoQuery model) {
            this.GetExamResultInfoAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetExamResultInfoAsync(string userUID, string userToken, ExamResultInfoQuery model, object userState) {
            if ((this.GetExamResultInfoOperationCompleted == null)) {
                this.GetExamResultInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamResultInfoOperationCompleted);
            }
            this.InvokeAsync("GetExamResultInfo", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamResultInfoOperationCompleted, userState);
        }
        
        private void OnGetExamResultInfoOperationCompleted(object arg) {
            if ((this.GetExamResultInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamResultInfoCompleted(this, new GetExamResultInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetExamResultInfoXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetExamResultInfoXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("GetExamResultInfoXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetExamResultInfoXmlAsync(string userUID, string userToken, string model) {
            this.GetExamResultInfoXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetExamResultInfoXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.GetExamResultInfoXmlOperationCompleted == null)) {
                this.GetExamResultInfoXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamResultInfoXmlOperationCompleted);
            }
            this.InvokeAsync("GetExamResultInfoXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamResultInfoXmlOperationCompleted, userState);
        }
        
        private void OnGetExamResultInfoXmlOperationCompleted(object arg) {
            if ((this.GetExamResultInfoXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamResultInfoXmlCompleted(this, new GetExamResultInfoXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetExamDocumentInfo", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfDocumentInfo50dN0FQm GetExamDocumentInfo(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamDocumentInfoQuery model) {
            object[] results = this.Invoke("GetExamDocumentInfo", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((ListResultOfDocumentInfo50dN0FQm)(results[0]));
        }
        
        /// <remarks/>
        public void GetExamDocumentInfoAsync(string userUID, string userToken, ExamDocumentInfoQuery model) {
            this.GetExamDocumentInfoAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetExamDocumentInfoAsync(string userUID, string userToken, ExamDocumentInfoQuery model, object userState) {
            if ((this.GetExamDocumentInfoOperationCompleted == null)) {
                this.GetExamDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("GetExamDocumentInfo", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamDocumentInfoOperationCompleted, userState);
        }
        
        private void OnGetExamDocumentInfoOperationCompleted(object arg) {
            if ((this.GetExamDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamDocumentInfoCompleted(this, new GetExamDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetExamDocumentInfoXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetExamDocumentInfoXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("GetExamDocumentInfoXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetExamDocumentInfoXmlAsync(string userUID, string userToken, string model) {
            this.GetExamDocumentInfoXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetExamDocumentInfoXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.GetExamDocumentInfoXmlOperationCompleted == null)) {
                this.GetExamDocumentInfoXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamDocumentInfoXmlOperationCompleted);
            }
            this.InvokeAsync("GetExamDocumentInfoXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamDocumentInfoXmlOperationCompleted, userState);
        }
        
        private void OnGetExamDocumentInfoXmlOperationCompleted(object arg) {
            if ((this.GetExamDocumentInfoXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamDocumentInfoXmlCompleted(this, new GetExamDocumentInfoXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetOrganiztionServiceCenterList", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfOrganiztionServiceCenterVZg_PRWhb GetOrganiztionServiceCenterList(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] OrganiztionServiceCenterQuery model) {
            object[] results = this.Invoke("GetOrganiztionServiceCenterList", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((ListResultOfOrganiztionServiceCenterVZg_PRWhb)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrganiztionServiceCenterListAsync(string userUID, string userToken, OrganiztionServiceCenterQuery model) {
            this.GetOrganiztionServiceCenterListAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetOrganiztionServiceCenterListAsync(string userUID, string userToken, OrganiztionServiceCenterQuery model, object userState) {
            if ((this.GetOrganiztionServiceCenterListOperationCompleted == null)) {
                this.GetOrganiztionServiceCenterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganiztionServiceCenterListOperationCompleted);
            }
            this.InvokeAsync("GetOrganiztionServiceCenterList", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetOrganiztionServiceCenterListOperationCompleted, userState);
        }
        
        private void OnGetOrganiztionServiceCenterListOperationCompleted(object arg) {
            if ((this.GetOrganiztionServiceCenterListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrganiztionServiceCenterListCompleted(this, new GetOrganiztionServiceCenterListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetOrganiztionServiceCenterListX" +
            "ml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOrganiztionServiceCenterListXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("GetOrganiztionServiceCenterListXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrganiztionServiceCenterListXmlAsync(string userUID, string userToken, string model) {
            this.GetOrganiztionServiceCenterListXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetOrganiztionServiceCenterListXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.GetOrganiztionServiceCenterListXmlOperationCompleted == null)) {
                this.GetOrganiztionServiceCenterListXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganiztionServiceCenterListXmlOperationCompleted);
            }
            this.InvokeAsync("GetOrganiztionServiceCenterListXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetOrganiztionServiceCenterListXmlOperationCompleted, userState);
        }
        
        private void OnGetOrganiztionServiceCenterListXmlOperationCompleted(object arg) {
            if ((this.GetOrganiztionServiceCenterListXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrganiztionServiceCenterListXmlCompleted(this, new GetOrganiztionServiceCenterListXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ExamDiagnosisRequest", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult ExamDiagnosisRequest(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamDiagnosisRequestInfo model) {
            object[] results = this.Invoke("ExamDiagnosisRequest", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExamDiagnosisRequestAsync(string userUID, string userToken, ExamDiagnosisRequestInfo model) {
            this.ExamDiagnosisRequestAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamDiagnosisRequestAsync(string userUID, string userToken, ExamDiagnosisRequestInfo model, object userState) {
            if ((this.ExamDiagnosisRequestOperationCompleted == null)) {
                this.ExamDiagnosisRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamDiagnosisRequestOperationCompleted);
            }
            this.InvokeAsync("ExamDiagnosisRequest", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamDiagnosisRequestOperationCompleted, userState);
        }
        
        private void OnExamDiagnosisRequestOperationCompleted(object arg) {
            if ((this.ExamDiagnosisRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExamDiagnosisRequestCompleted(this, new ExamDiagnosisRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ExamDiagnosisRequestXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExamDiagnosisRequestXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("ExamDiagnosisRequestXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExamDiagnosisRequestXmlAsync(string userUID, string userToken, string model) {
            this.ExamDiagnosisRequestXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamDiagnosisRequestXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.ExamDiagnosisRequestXmlOperationCompleted == null)) {
                this.ExamDiagnosisRequestXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamDiagnosisRequestXmlOperationCompleted);
            }
            this.InvokeAsync("ExamDiagnosisRequestXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamDiagnosisRequestXmlOperationCompleted, userState);
        }
        
        private void OnExamDiagnosisRequestXmlOperationCompleted(object arg) {
            if ((this.ExamDiagnosisRequestXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExamDiagnosisRequestXmlCompleted(this, new ExamDiagnosisRequestXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ExamDiagnosisResult", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfExamDiagnosisResultInfoVZg_PRWhb ExamDiagnosisResult(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamDiagnosisResultQuery model) {
            object[] results = this.Invoke("ExamDiagnosisResult", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((ListResultOfExamDiagnosisResultInfoVZg_PRWhb)(results[0]));
        }
        
        /// <remarks/>
        public void ExamDiagnosisResultAsync(string userUID, string userToken, ExamDiagnosisResultQuery model) {
            this.ExamDiagnosisResultAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamDiagnosisResultAsync(string userUID, string userToken, ExamDiagnosisResultQuery model, object userState) {
            if ((this.ExamDiagnosisResultOperationCompleted == null)) {
                this.ExamDiagnosisResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamDiagnosisResultOperationCompleted);
            }
            this.InvokeAsync("ExamDiagnosisResult", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamDiagnosisResultOperationCompleted, userState);
        }
        
        private void OnExamDiagnosisResultOperationCompleted(object arg) {
            if ((this.ExamDiagnosisResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExamDiagnosisResultCompleted(this, new ExamDiagnosisResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ExamDiagnosisResultXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExamDiagnosisResultXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("ExamDiagnosisResultXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExamDiagnosisResultXmlAsync(string userUID, string userToken, string model) {
            this.ExamDiagnosisResultXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamDiagnosisResultXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.ExamDiagnosisResultXmlOperationCompleted == null)) {
                this.ExamDiagnosisResultXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamDiagnosisResultXmlOperationCompleted);
            }
            this.InvokeAsync("ExamDiagnosisResultXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamDiagnosisResultXmlOperationCompleted, userState);
        }
        
        private void OnExamDiagnosisResultXmlOperationCompleted(object arg) {
            if ((this.ExamDiagnosisResultXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExamDiagnosisResultXmlCompleted(this, new ExamDiagnosisResultXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ExamDiagnosisWorkflowList", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PageResultOfExamDiagnosisWorkflowVZg_PRWhb ExamDiagnosisWorkflowList(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamDiagnosisWorkflowQuery query) {
            object[] results = this.Invoke("ExamDiagnosisWorkflowList", new object[] {
                        userUID,
                        userToken,
                        query});
            return ((PageResultOfExamDiagnosisWorkflowVZg_PRWhb)(results[0]));
        }
        
        /// <remarks/>
        public void ExamDiagnosisWorkflowListAsync(string userUID, string userToken, ExamDiagnosisWorkflowQuery query) {
            this.ExamDiagnosisWorkflowListAsync(userUID, userToken, query, null);
        }
        
        /// <remarks/>
        public void ExamDiagnosisWorkflowListAsync(string userUID, string userToken, ExamDiagnosisWorkflowQuery query, object userState) {
            if ((this.ExamDiagnosisWorkflowListOperationCompleted == null)) {
                this.ExamDiagnosisWorkflowListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamDiagnosisWorkflowListOperationCompleted);
            }
            this.InvokeAsync("ExamDiagnosisWorkflowList", new object[] {
                        userUID,
                        userToken,
                        query}, this.ExamDiagnosisWorkflowListOperationCompleted, userState);
        }
        
        private void OnExamDiagnosisWorkflowListOperationCompleted(object arg) {
            if ((this.ExamDiagnosisWorkflowListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExamDiagnosisWorkflowListCompleted(this, new ExamDiagnosisWorkflowListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ExamDiagnosisWorkflowListXml" +
            "", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExamDiagnosisWorkflowListXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("ExamDiagnosisWorkflowListXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExamDiagnosisWorkflowListXmlAsync(string userUID, string userToken, string model) {
            this.ExamDiagnosisWorkflowListXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamDiagnosisWorkflowListXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.ExamDiagnosisWorkflowListXmlOperationCompleted == null)) {
                this.ExamDiagnosisWorkflowListXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamDiagnosisWorkflowListXmlOperationCompleted);
            }
            this.InvokeAsync("ExamDiagnosisWorkflowListXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamDiagnosisWorkflowListXmlOperationCompleted, userState);
        }
        
        private void OnExamDiagnosisWorkflowListXmlOperationCompleted(object arg) {
            if ((this.ExamDiagnosisWorkflowListXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExamDiagnosisWorkflowListXmlCompleted(this, new ExamDiagnosisWorkflowListXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamDiagnosisWorkflow", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult SaveExamDiagnosisWorkflow(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamDiagnosisWorkflow model) {
            object[] results = this.Invoke("SaveExamDiagnosisWorkflow", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void SaveExamDiagnosisWorkflowAsync(string userUID, string userToken, ExamDiagnosisWorkflow model) {
            this.SaveExamDiagnosisWorkflowAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void SaveExamDiagnosisWorkflowAsync(string userUID, string userToken, ExamDiagnosisWorkflow model, object userState) {
            if ((this.SaveExamDiagnosisWorkflowOperationCompleted == null)) {
                this.SaveExamDiagnosisWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamDiagnosisWorkflowOperationCompleted);
            }
            this.InvokeAsync("SaveExamDiagnosisWorkflow", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamDiagnosisWorkflowOperationCompleted, userState);
        }
        
        private void OnSaveExamDiagnosisWorkflowOperationCompleted(object arg) {
            if ((this.SaveExamDiagnosisWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveExamDiagnosisWorkflowCompleted(this, new SaveExamDiagnosisWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamDiagnosisWorkflowXml" +
            "", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveExamDiagnosisWorkflowXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("SaveExamDiagnosisWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveExamDiagnosisWorkflowXmlAsync(string userUID, string userToken, string model) {
            this.SaveExamDiagnosisWorkflowXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void SaveExamDiagnosisWorkflowXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.SaveExamDiagnosisWorkflowXmlOperationCompleted == null)) {
                this.SaveExamDiagnosisWorkflowXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamDiagnosisWorkflowXmlOperationCompleted);
            }
            this.InvokeAsync("SaveExamDiagnosisWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamDiagnosisWorkflowXmlOperationCompleted, userState);
        }
        
        private void OnSaveExamDiagnosisWorkflowXmlOperationCompleted(object arg) {
            if ((this.SaveExamDiagnosisWorkflowXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveExamDiagnosisWorkflowXmlCompleted(this, new SaveExamDiagnosisWorkflowXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
