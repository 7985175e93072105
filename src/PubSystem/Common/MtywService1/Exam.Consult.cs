/*
 * Client-side calls to a remote SOAP service covering exam diagnosis and consultation workflows,
 * consultation requests and results, workflow listing and saving, and image change notification.
 * Each operation comes as a blocking method that packs userUID, userToken and a payload into an
 * array for Invoke and casts the first returned element, an Async pair that starts the same
 * request without blocking, and a private handler that turns the framework's completion data into
 * an operation-specific event. Every operation except ImageChangeNotify also has an Xml twin that
 * sends and returns the payload as a plain string. On the async path each operation has its own
 * callback field, filled on first use, and its own event, which must have a subscriber when the
 * reply arrives or the reply is lost.
 */
namespace Com.Obvivio.PubSystem.Common.MtywService1 {
public partial class Exam : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ProcessExamDiagnosisWorkflo" +
            "w", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult ProcessExamDiagnosisWorkflow(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ProcessExamDiagnosisWorkflowInfo model) {
            // Invoke finds the operation by this exact string, so it has to stay equal to the name
            // of this attributed method. The array order has to match the parameter order, because
            // the serializer writes the wrapped request's child elements in that sequence. The
            // call blocks until the reply arrives or the base class Timeout runs out (100000 ms
            // unless changed). A SOAP fault from the server surfaces as an exception, not as a
            // result.
            object[] results = this.Invoke("ProcessExamDiagnosisWorkflow", new object[] {
                        userUID,
                        userToken,
                        model});
            // Index 0 holds the deserialized return element. Because the return is declared
            // IsNullable, a nil reply element becomes null here, so callers must test for null
            // before reading the BaseResult.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessExamDiagnosisWorkflowAsync(string userUID, string userToken, ProcessExamDiagnosisWorkflowInfo model) {
            // Passing null as userState means the completed event carries no caller token, so
            // overlapping calls started through this overload cannot be told apart in the handler.
            this.ProcessExamDiagnosisWorkflowAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ProcessExamDiagnosisWorkflowAsync(string userUID, string userToken, ProcessExamDiagnosisWorkflowInfo model, object userState) {
            // The delegate is built once per client instance, on the first async call, and reused
            // afterwards. Later calls skip the allocation and all complete through the same
            // handler.
            if ((this.ProcessExamDiagnosisWorkflowOperationCompleted == null)) {
                this.ProcessExamDiagnosisWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessExamDiagnosisWorkflowOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the framework posts the stored
            // callback through the synchronization context that was current at this call, such as
            // a form's UI thread. userState is handed back unchanged, so the handler can match
            // each reply to its request.
            this.InvokeAsync("ProcessExamDiagnosisWorkflow", new object[] {
                        userUID,
                        userToken,
                        model}, this.ProcessExamDiagnosisWorkflowOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs from the posted callback. arg is the completion object the base class built
        /// for this request.
        /// </summary>
        private void OnProcessExamDiagnosisWorkflowOperationCompleted(object arg) {
            // If nothing is subscribed when the reply comes back, the result and any error are
            // discarded silently. Handlers must therefore be attached before the request finishes.
            if ((this.ProcessExamDiagnosisWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error and Cancelled are forwarded exactly as received. A network
                // failure or server fault on this path arrives in Error rather than being thrown
                // from the Async method, so subscribers must check Error and Cancelled before
                // using the result.
                this.ProcessExamDiagnosisWorkflowCompleted(this, new ProcessExamDiagnosisWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ProcessExamDiagnosisWorkflo" +
            "wXml", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProcessExamDiagnosisWorkflowXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // The payload goes out as a single string element, so XmlSerializer escapes any markup
            // inside it as text instead of nesting it. The SOAPAction and the wrapper element end
            // in Xml, so this is a separate operation from the typed one and shares none of its
            // async state.
            object[] results = this.Invoke("ProcessExamDiagnosisWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply comes back as raw text, or null for a nil element. Parsing it is left to
            // the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessExamDiagnosisWorkflowXmlAsync(string userUID, string userToken, string model) {
            // This only forwards to the four-argument overload, which holds the callback setup.
            // Any change to that setup belongs there.
            this.ProcessExamDiagnosisWorkflowXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ProcessExamDiagnosisWorkflowXmlAsync(string userUID, string userToken, string model, object userState) {
            // This field is separate from the typed operation's field, so the string and typed
            // forms complete through different handlers and raise different events.
            if ((this.ProcessExamDiagnosisWorkflowXmlOperationCompleted == null)) {
                this.ProcessExamDiagnosisWorkflowXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessExamDiagnosisWorkflowXmlOperationCompleted);
            }
            // Worked case: starting this with userState 7 and then with 8 sends two independent
            // requests. The handler later sees events with UserState 7 and 8 in the order the
            // replies arrive, which need not be the order they were started.
            this.InvokeAsync("ProcessExamDiagnosisWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ProcessExamDiagnosisWorkflowXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is reached only through the callback created above, so arg comes from the
        /// base class for this operation.
        /// </summary>
        private void OnProcessExamDiagnosisWorkflowXmlOperationCompleted(object arg) {
            if ((this.ProcessExamDiagnosisWorkflowXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only subscribers of the Xml event are told. Subscribers of the typed
                // ProcessExamDiagnosisWorkflow event never see this reply.
                this.ProcessExamDiagnosisWorkflowXmlCompleted(this, new ProcessExamDiagnosisWorkflowXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ExamConsultRequest", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult ExamConsultRequest(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamConsultRequestInfo model) {
            // userUID has no IsNullable setting, so a null userUID is left out of the request
            // entirely. A null userToken or model is instead sent as an explicit nil element,
            // which the server can tell apart from a missing one.
            object[] results = this.Invoke("ExamConsultRequest", new object[] {
                        userUID,
                        userToken,
                        model});
            // The cast expects the deserializer to have produced a BaseResult or null; any other
            // object raises InvalidCastException here.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExamConsultRequestAsync(string userUID, string userToken, ExamConsultRequestInfo model) {
            // Same chain as the other Async pairs: the short form fixes userState to null.
            this.ExamConsultRequestAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamConsultRequestAsync(string userUID, string userToken, ExamConsultRequestInfo model, object userState) {
            // The null test also means that a handler assigned to this field before the first call
            // is kept and used instead of the default one.
            if ((this.ExamConsultRequestOperationCompleted == null)) {
                this.ExamConsultRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamConsultRequestOperationCompleted);
            }
            // A non-null userState serves as the key for the pending request. Reusing an object
            // that is still pending for another call on this client throws ArgumentException, and
            // the same object can be passed to the base class CancelAsync to abandon this request.
            this.InvokeAsync("ExamConsultRequest", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamConsultRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// After a CancelAsync on this request's userState, this handler still runs, with Cancelled
        /// set to true.
        /// </summary>
        private void OnExamConsultRequestOperationCompleted(object arg) {
            if ((this.ExamConsultRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args keep the Results array whole; the typed accessor on the args
                // class is expected to read the BaseResult from index 0.
                this.ExamConsultRequestCompleted(this, new ExamConsultRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ExamConsultRequestXml", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExamConsultRequestXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Requests are sent to the base class Url. That property must point at the service
            // before this or any other call, or the request cannot reach it.
            object[] results = this.Invoke("ExamConsultRequestXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // An empty string and null are distinct results here. Only a nil reply element
            // produces null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExamConsultRequestXmlAsync(string userUID, string userToken, string model) {
            // Delegates with a null token, like every other short Async overload.
            this.ExamConsultRequestXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamConsultRequestXmlAsync(string userUID, string userToken, string model, object userState) {
            // Each operation keeps its own field, so the first ExamConsultRequestXmlAsync call
            // builds a delegate even if other operations already have theirs.
            if ((this.ExamConsultRequestXmlOperationCompleted == null)) {
                this.ExamConsultRequestXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamConsultRequestXmlOperationCompleted);
            }
            // The string model goes in the same wrapped position as the typed form's object, the
            // third child after userUID and userToken.
            this.InvokeAsync("ExamConsultRequestXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamConsultRequestXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context, so UI code in a subscriber may touch controls directly
        /// when the call was started from the UI thread.
        /// </summary>
        private void OnExamConsultRequestXmlOperationCompleted(object arg) {
            if ((this.ExamConsultRequestXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive this client as sender, which lets one handler serve several
                // client instances.
                this.ExamConsultRequestXmlCompleted(this, new ExamConsultRequestXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ExamConsultResult", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfExamConsultRequestWithResultInfoVZg_PRWhb ExamConsultResult(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamConsultResultQuery model) {
            // The request payload is a query object and the reply is a list wrapper type. Both are
            // serialized by XmlSerializer, so their public members determine the wire shape.
            object[] results = this.Invoke("ExamConsultResult", new object[] {
                        userUID,
                        userToken,
                        model});
            // The cast targets the list wrapper type as it is named. A nil reply gives null, not
            // an empty list.
            return ((ListResultOfExamConsultRequestWithResultInfoVZg_PRWhb)(results[0]));
        }
        
        /// <remarks/>
        public void ExamConsultResultAsync(string userUID, string userToken, ExamConsultResultQuery model) {
            // Short overload again: no userState, so no way to cancel this request selectively.
            this.ExamConsultResultAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamConsultResultAsync(string userUID, string userToken, ExamConsultResultQuery model, object userState) {
            // The delegate stored here binds this instance, so completion always returns to the
            // client object that started the call.
            if ((this.ExamConsultResultOperationCompleted == null)) {
                this.ExamConsultResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamConsultResultOperationCompleted);
            }
            // Only the operation name and SOAPAction differ from the Xml twin; both reach the
            // server as distinct operations.
            this.InvokeAsync("ExamConsultResult", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamConsultResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished request, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnExamConsultResultOperationCompleted(object arg) {
            if ((this.ExamConsultResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still raises this event, with Error set, rather than throwing on
                // the calling thread.
                this.ExamConsultResultCompleted(this, new ExamConsultResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ExamConsultResultXml", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExamConsultResultXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Blocking string form. A slow reply holds the calling thread for up to the full
            // Timeout.
            object[] results = this.Invoke("ExamConsultResultXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The caller receives the text exactly as deserialized, with escaping already undone
            // by the serializer.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExamConsultResultXmlAsync(string userUID, string userToken, string model) {
            // The null token here makes this call unsuitable for CancelAsync targeting.
            this.ExamConsultResultXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamConsultResultXmlAsync(string userUID, string userToken, string model, object userState) {
            // The field stays set for the life of the client, so later calls reuse it.
            if ((this.ExamConsultResultXmlOperationCompleted == null)) {
                this.ExamConsultResultXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamConsultResultXmlOperationCompleted);
            }
            // Errors raised while sending are reported later through the completed event, not
            // thrown from this method.
            this.InvokeAsync("ExamConsultResultXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamConsultResultXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the string reply of this operation is lost just like the typed
        /// ones.
        /// </summary>
        private void OnExamConsultResultXmlOperationCompleted(object arg) {
            if ((this.ExamConsultResultXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExamConsultResultXmlCompleted(this, new ExamConsultResultXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ExamConsultWorkflowLis" +
            "t", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PageResultOfExamConsultWorkflowVZg_PRWhb ExamConsultWorkflowList(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamConsultWorkflowQuery query) {
            // In wrapped style, each parameter name becomes its element name. This operation
            // therefore sends a query element where the others send model, and renaming the
            // parameter would change what the server receives. The SOAPAction above is one
            // constant split across two literals and joined at compile time.
            object[] results = this.Invoke("ExamConsultWorkflowList", new object[] {
                        userUID,
                        userToken,
                        query});
            // The reply is a paged wrapper type. A nil element yields null, not an empty page.
            return ((PageResultOfExamConsultWorkflowVZg_PRWhb)(results[0]));
        }
        
        /// <remarks/>
        public void ExamConsultWorkflowListAsync(string userUID, string userToken, ExamConsultWorkflowQuery query) {
            // Forwards the query with a null token.
            this.ExamConsultWorkflowListAsync(userUID, userToken, query, null);
        }
        
        /// <remarks/>
        public void ExamConsultWorkflowListAsync(string userUID, string userToken, ExamConsultWorkflowQuery query, object userState) {
            // Each of the list operation's forms keeps its own delegate, so the typed and Xml list
            // calls never share completion handling.
            if ((this.ExamConsultWorkflowListOperationCompleted == null)) {
                this.ExamConsultWorkflowListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamConsultWorkflowListOperationCompleted);
            }
            // The argument array mirrors the blocking form, so both paths serialize the query
            // identically.
            this.InvokeAsync("ExamConsultWorkflowList", new object[] {
                        userUID,
                        userToken,
                        query}, this.ExamConsultWorkflowListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler relies on the framework having built InvokeCompletedEventArgs. Any other
        /// argument type would fail the cast on the next line.
        /// </summary>
        private void OnExamConsultWorkflowListOperationCompleted(object arg) {
            if ((this.ExamConsultWorkflowListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The paged result reaches subscribers inside the Results array; UserState lets
                // them tell apart several page requests started together.
                this.ExamConsultWorkflowListCompleted(this, new ExamConsultWorkflowListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ExamConsultWorkflowLis" +
            "tXml", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExamConsultWorkflowListXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Unlike the typed list call, this one names its payload model, so its wrapper child
            // element is model, not query.
            object[] results = this.Invoke("ExamConsultWorkflowListXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The string is returned as the server wrote it, inside the response namespace wrapper
            // that the serializer strips.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExamConsultWorkflowListXmlAsync(string userUID, string userToken, string model) {
            // Null token, as with every short overload.
            this.ExamConsultWorkflowListXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ExamConsultWorkflowListXmlAsync(string userUID, string userToken, string model, object userState) {
            // First use on this instance builds the delegate; afterwards the stored one is reused.
            if ((this.ExamConsultWorkflowListXmlOperationCompleted == null)) {
                this.ExamConsultWorkflowListXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExamConsultWorkflowListXmlOperationCompleted);
            }
            // Returns before any network traffic completes.
            this.InvokeAsync("ExamConsultWorkflowListXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ExamConsultWorkflowListXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatch happens only here; nothing else raises this event in the shown code.
        /// </summary>
        private void OnExamConsultWorkflowListXmlOperationCompleted(object arg) {
            if ((this.ExamConsultWorkflowListXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers need to check Error and Cancelled before reading the string result.
                this.ExamConsultWorkflowListXmlCompleted(this, new ExamConsultWorkflowListXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/SaveExamConsultWorkflow", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult SaveExamConsultWorkflow(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamConsultWorkflow model) {
            // The typed save sends a full workflow object as model. Its serialized form follows
            // that type's XmlSerializer mapping in the request namespace.
            object[] results = this.Invoke("SaveExamConsultWorkflow", new object[] {
                        userUID,
                        userToken,
                        model});
            // The BaseResult reply is the only outcome reported. A null here means the server sent
            // a nil element.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void SaveExamConsultWorkflowAsync(string userUID, string userToken, ExamConsultWorkflow model) {
            // No userState, so overlapping saves cannot be distinguished in the event.
            this.SaveExamConsultWorkflowAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void SaveExamConsultWorkflowAsync(string userUID, string userToken, ExamConsultWorkflow model, object userState) {
            // The check and assignment are per operation; other operations' fields are unaffected.
            if ((this.SaveExamConsultWorkflowOperationCompleted == null)) {
                this.SaveExamConsultWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamConsultWorkflowOperationCompleted);
            }
            // Passes the stored delegate, so completion always flows through
            // OnSaveExamConsultWorkflowOperationCompleted.
            this.InvokeAsync("SaveExamConsultWorkflow", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamConsultWorkflowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of every save started through the Async path.
        /// </summary>
        private void OnSaveExamConsultWorkflowOperationCompleted(object arg) {
            if ((this.SaveExamConsultWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The save's outcome is visible only through this event on the async path.
                this.SaveExamConsultWorkflowCompleted(this, new SaveExamConsultWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/SaveExamConsultWorkflowX" +
            "ml", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveExamConsultWorkflowXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // String twin of the save. The payload is escaped as text, so the server receives it
            // as one string value.
            object[] results = this.Invoke("SaveExamConsultWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Null and empty replies stay distinct and are passed through as-is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveExamConsultWorkflowXmlAsync(string userUID, string userToken, string model) {
            // Forwards with a null token.
            this.SaveExamConsultWorkflowXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void SaveExamConsultWorkflowXmlAsync(string userUID, string userToken, string model, object userState) {
            // Created on the first string-form save and kept afterwards.
            if ((this.SaveExamConsultWorkflowXmlOperationCompleted == null)) {
                this.SaveExamConsultWorkflowXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamConsultWorkflowXmlOperationCompleted);
            }
            // Shares the client's Url and Timeout with every other operation of this instance.
            this.InvokeAsync("SaveExamConsultWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamConsultWorkflowXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only this operation's string reply is routed here.
        /// </summary>
        private void OnSaveExamConsultWorkflowXmlOperationCompleted(object arg) {
            if ((this.SaveExamConsultWorkflowXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers of the typed save event are not notified of this reply.
                this.SaveExamConsultWorkflowXmlCompleted(this, new SaveExamConsultWorkflowXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ProcessExamConsultWorkf" +
            "low", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult ProcessExamConsultWorkflow(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ProcessExamConsultWorkflowInfo model) {
            // The processing payload is a distinct info type from the diagnosis workflow's, though
            // both return BaseResult. Mixing them up is caught at compile time, not by the server.
            object[] results = this.Invoke("ProcessExamConsultWorkflow", new object[] {
                        userUID,
                        userToken,
                        model});
            // The cast mirrors the other BaseResult operations, and a nil reply likewise yields
            // null.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessExamConsultWorkflowAsync(string userUID, string userToken, ProcessExamConsultWorkflowInfo model) {
            // Null token, same forwarding pattern.
            this.ProcessExamConsultWorkflowAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ProcessExamConsultWorkflowAsync(string userUID, string userToken, ProcessExamConsultWorkflowInfo model, object userState) {
            // The first async process call on an instance sets up this delegate.
            if ((this.ProcessExamConsultWorkflowOperationCompleted == null)) {
                this.ProcessExamConsultWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessExamConsultWorkflowOperationCompleted);
            }
            // The SOAPAction differs from ProcessExamDiagnosisWorkflow, so the server routes the
            // two requests separately even though they have the same shape.
            this.InvokeAsync("ProcessExamConsultWorkflow", new object[] {
                        userUID,
                        userToken,
                        model}, this.ProcessExamConsultWorkflowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires for every completion of this operation, including cancelled ones.
        /// </summary>
        private void OnProcessExamConsultWorkflowOperationCompleted(object arg) {
            if ((this.ProcessExamConsultWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled come across unchanged from the framework.
                this.ProcessExamConsultWorkflowCompleted(this, new ProcessExamConsultWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ProcessExamConsultWorkf" +
            "lowXml", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProcessExamConsultWorkflowXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // String form of consultation processing; the payload is escaped as a single text
            // element.
            object[] results = this.Invoke("ProcessExamConsultWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Returned verbatim; no parsing is done here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessExamConsultWorkflowXmlAsync(string userUID, string userToken, string model) {
            // Forwards with no userState.
            this.ProcessExamConsultWorkflowXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ProcessExamConsultWorkflowXmlAsync(string userUID, string userToken, string model, object userState) {
            // This operation's own delegate is lazily created here.
            if ((this.ProcessExamConsultWorkflowXmlOperationCompleted == null)) {
                this.ProcessExamConsultWorkflowXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessExamConsultWorkflowXmlOperationCompleted);
            }
            // Asynchronous start; this method does not throw network failures.
            this.InvokeAsync("ProcessExamConsultWorkflowXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ProcessExamConsultWorkflowXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes only this operation's string replies.
        /// </summary>
        private void OnProcessExamConsultWorkflowXmlOperationCompleted(object arg) {
            if ((this.ProcessExamConsultWorkflowXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Xml event, never the typed process event.
                this.ProcessExamConsultWorkflowXmlCompleted(this, new ProcessExamConsultWorkflowXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/SaveExamConsultResultI" +
            "nfo", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult SaveExamConsultResultInfo(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamConsultResultInfo model) {
            // The payload is an ExamConsultResultInfo, a different type from the
            // ExamConsultResultQuery used to read results.
            object[] results = this.Invoke("SaveExamConsultResultInfo", new object[] {
                        userUID,
                        userToken,
                        model});
            // Same BaseResult handling as the other save operations; check for null before use.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void SaveExamConsultResultInfoAsync(string userUID, string userToken, ExamConsultResultInfo model) {
            // Forwards with no userState.
            this.SaveExamConsultResultInfoAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void SaveExamConsultResultInfoAsync(string userUID, string userToken, ExamConsultResultInfo model, object userState) {
            // Filled once on first use and reused by later saves.
            if ((this.SaveExamConsultResultInfoOperationCompleted == null)) {
                this.SaveExamConsultResultInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamConsultResultInfoOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("SaveExamConsultResultInfo", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamConsultResultInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished save request.
        /// </summary>
        private void OnSaveExamConsultResultInfoOperationCompleted(object arg) {
            if ((this.SaveExamConsultResultInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers decide success from Error and the BaseResult inside Results.
                this.SaveExamConsultResultInfoCompleted(this, new SaveExamConsultResultInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/SaveExamConsultResultI" +
            "nfoXml", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveExamConsultResultInfoXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // String twin of the result save. Its wrapper element and SOAPAction end in Xml.
            object[] results = this.Invoke("SaveExamConsultResultInfoXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil reply gives null; any other reply arrives as text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveExamConsultResultInfoXmlAsync(string userUID, string userToken, string model) {
            // Forwards with no userState.
            this.SaveExamConsultResultInfoXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void SaveExamConsultResultInfoXmlAsync(string userUID, string userToken, string model, object userState) {
            // This delegate is independent of the typed save's.
            if ((this.SaveExamConsultResultInfoXmlOperationCompleted == null)) {
                this.SaveExamConsultResultInfoXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamConsultResultInfoXmlOperationCompleted);
            }
            // Results come back through the Xml-specific handler.
            this.InvokeAsync("SaveExamConsultResultInfoXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamConsultResultInfoXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completions of the string-form result save only.
        /// </summary>
        private void OnSaveExamConsultResultInfoXmlOperationCompleted(object arg) {
            if ((this.SaveExamConsultResultInfoXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Fires the Xml event with the reply still boxed inside Results.
                this.SaveExamConsultResultInfoXmlCompleted(this, new SaveExamConsultResultInfoXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://imcis-service.example/IMCIS/BusinessService/IExam/ImageChangeNotify", RequestNamespace="http://imcis-service.example/IMCIS/BusinessService", ResponseNamespace="http://imcis-service.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult ImageChangeNotify(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ImageNotifyInfo model) {
            // This is the only operation in this class without an Xml twin, so image notifications
            // can be sent only as a typed ImageNotifyInfo.
            object[] results = this.Invoke("ImageChangeNotify", new object[] {
                        userUID,
                        userToken,
                        model});
            // The BaseResult reply is cast as with the other notifications and saves; a nil reply
            // gives null.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void ImageChangeNotifyAsync(string userUID, string userToken, ImageNotifyInfo model) {
            // Forwards with no userState.
            this.ImageChangeNotifyAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void ImageChangeNotifyAsync(string userUID, string userToken, ImageNotifyInfo model, object userState) {
            // The delegate is created on the first notification sent asynchronously.
            if ((this.ImageChangeNotifyOperationCompleted == null)) {
                this.ImageChangeNotifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImageChangeNotifyOperationCompleted);
            }
            // Returns immediately; the outcome arrives only through ImageChangeNotifyCompleted.
            this.InvokeAsync("ImageChangeNotify", new object[] {
                        userUID,
                        userToken,
                        model}, this.ImageChangeNotifyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the notification was started.
        /// </summary>
        private void OnImageChangeNotifyOperationCompleted(object arg) {
            if ((this.ImageChangeNotifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no subscriber, a failed notification leaves no trace on the async path.
                this.ImageChangeNotifyCompleted(this, new ImageChangeNotifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
