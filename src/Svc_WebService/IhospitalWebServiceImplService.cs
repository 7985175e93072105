namespace Svc_WebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IhospitalWebServiceImplServiceSoapBinding", Namespace="http://impl.ws.business.ihospital.witontek.com/")]
    public class IhospitalWebServiceImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback pushDataOperationCompleted;
        
        /// <remarks/>
        public IhospitalWebServiceImplService() {
            this.Url = "http://ihospital-sit.example/ihospital/business//services/IhospitalWebService" +
                "";
        }
        
        /// <remarks/>
        public event pushDataCompletedEventHandler pushDataCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ihospital.witontek.com/ihospital/pushData", RequestNamespace="http://ihospital.witontek.com/ihospital/", ResponseNamespace="http://ihospital.witontek.com/ihospital/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pushData(string request) {
            object[] results = this.Invoke("pushData", new object[] {
                        request});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void pushDataAsync(string request) {
            this.pushDataAsync(request, null);
        }
        
        /// <remarks/>
        public void pushDataAsync(string request, object userState) {
            if ((this.pushDataOperationCompleted == null)) {
                this.pushDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpushDataOperationCompleted);
            }
            this.InvokeAsync("pushData", new object[] {
                        request}, this.pushDataOperationCompleted, userState);
        }
        
        private void OnpushDataOperationCompleted(object arg) {
            if ((this.pushDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pushDataCompleted(this, new pushDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
