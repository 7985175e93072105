/*
 * Sends exam-order requests to a SOAP document/literal service through a client proxy built on
 * SoapHttpClientProtocol. Each operation has two forms: one takes a typed model object, the other
 * takes the model as a string. Each form has a blocking call and an event-based asynchronous pair.
 * A blocking call passes the user identifier, token and model by position to Invoke and casts the
 * first value returned. An async call builds one SendOrPostCallback per operation on first use and
 * hands it to InvokeAsync; the matching On...Completed method repacks the base completion data
 * into operation-specific event args and raises that operation's Completed event.
 */
namespace Com.Obvivio.PubSystem.Common.MtywService1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class Exam : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/OrderNew", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult OrderNew(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] OrderNew model) {
            // Invoke looks the operation up by this name among the proxy's SOAP methods, so the
            // string must match the method that carries the SoapDocumentMethod attribute. The
            // array must follow the declared parameter order because values are bound by position.
            // A null userUID is left out of the request. A null userToken or model is sent as an
            // xsi:nil element, because only those two parameters carry IsNullable. A SOAP fault is
            // thrown to the caller as a SoapException and a transport failure as a WebException.
            object[] results = this.Invoke("OrderNew", new object[] {
                        userUID,
                        userToken,
                        model});
            // With wrapped parameters and no out or ref arguments, the response array holds only
            // the return value, at index 0. A nil response element deserializes to null and the
            // cast then gives a null BaseResult, so callers must check it before reading members.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void OrderNewAsync(string userUID, string userToken, OrderNew model) {
            // Forwards with a null userState, so the completion arguments carry null as UserState
            // and overlapping calls started this way cannot be told apart by it.
            this.OrderNewAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void OrderNewAsync(string userUID, string userToken, OrderNew model, object userState) {
            // The callback delegate is built on the first async call and then kept in the field.
            // Every later call of this operation on the same proxy reuses that one delegate.
            if ((this.OrderNewOperationCompleted == null)) {
                this.OrderNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderNewOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the callback is posted through
            // the synchronization context captured when the call started, so a call made on a UI
            // thread completes back on that thread. Faults and transport errors are not thrown
            // here; they arrive in the Error property of the completion arguments, together with
            // the unchanged userState.
            this.InvokeAsync("OrderNew", new object[] {
                        userUID,
                        userToken,
                        model}, this.OrderNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base InvokeCompletedEventArgs as an untyped object. If nobody has
        /// subscribed to OrderNewCompleted, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnOrderNewOperationCompleted(object arg) {
            if ((this.OrderNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the Results array, Error, the Cancelled flag and the caller's userState
                // into operation-specific args and raises the event with this proxy as sender.
                // Handlers should check Error and Cancelled before they use the result.
                this.OrderNewCompleted(this, new OrderNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/OrderNewXml", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderNewXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Same request shape as OrderNew, but model is a plain string. The serializer writes
            // it as element text, so any XML markup inside it is escaped rather than nested as
            // child elements.
            object[] results = this.Invoke("OrderNewXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply is read from index 0 as a string. A nil reply element yields null, not an
            // empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OrderNewXmlAsync(string userUID, string userToken, string model) {
            // Supplies null as userState, which then appears as UserState in the completion
            // arguments.
            this.OrderNewXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void OrderNewXmlAsync(string userUID, string userToken, string model, object userState) {
            // Caches a callback separate from the typed variant's field, so OrderNew and
            // OrderNewXml completions go to their own dispatch methods.
            if ((this.OrderNewXmlOperationCompleted == null)) {
                this.OrderNewXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderNewXmlOperationCompleted);
            }
            // The operation name and the callback field must match each other. Pairing this name
            // with the OrderNew field would raise OrderNewCompleted for an XML-string call.
            this.InvokeAsync("OrderNewXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.OrderNewXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatch point for OrderNewXml completions. Without a subscriber it does nothing.
        /// </summary>
        private void OnOrderNewXmlOperationCompleted(object arg) {
            if ((this.OrderNewXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this proxy, so one handler attached to several proxies can
                // tell them apart by sender.
                this.OrderNewXmlCompleted(this, new OrderNewXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/OrderCancel", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult OrderCancel(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] OrderCancel model) {
            // Sends an OrderCancel model through the OrderCancel operation. The calling thread
            // blocks until the full reply is parsed or an exception is thrown.
            object[] results = this.Invoke("OrderCancel", new object[] {
                        userUID,
                        userToken,
                        model});
            // A failed exchange throws before this line, so reaching it means a reply was parsed.
            // A null here only reflects a nil result element.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void OrderCancelAsync(string userUID, string userToken, OrderCancel model) {
            // Convenience overload that passes null userState.
            this.OrderCancelAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void OrderCancelAsync(string userUID, string userToken, OrderCancel model, object userState) {
            // Same build-once cache as the other operations. Once set, the field keeps its
            // delegate for the life of the proxy.
            if ((this.OrderCancelOperationCompleted == null)) {
                this.OrderCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderCancelOperationCompleted);
            }
            // Overlapping cancellations on one proxy each complete separately. The userState given
            // here is the only value that links a completion back to its call.
            this.InvokeAsync("OrderCancel", new object[] {
                        userUID,
                        userToken,
                        model}, this.OrderCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes OrderCancel completions to OrderCancelCompleted subscribers. With no subscriber
        /// the result is discarded.
        /// </summary>
        private void OnOrderCancelOperationCompleted(object arg) {
            if ((this.OrderCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the raw Results array; an error or cancellation travels
                // alongside it instead of being thrown.
                this.OrderCancelCompleted(this, new OrderCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/OrderCancelXml", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderCancelXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // String form of the cancel request. Model text is escaped by the serializer, not
            // inserted as XML structure.
            object[] results = this.Invoke("OrderCancelXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Index 0 is the service's string reply, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OrderCancelXmlAsync(string userUID, string userToken, string model) {
            // Passes null userState to the four-argument overload.
            this.OrderCancelXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void OrderCancelXmlAsync(string userUID, string userToken, string model, object userState) {
            // Creates the OrderCancelXml callback only on the first async call of this operation.
            if ((this.OrderCancelXmlOperationCompleted == null)) {
                this.OrderCancelXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderCancelXmlOperationCompleted);
            }
            // Returns immediately. The outcome, including any SOAP fault, is delivered only
            // through OrderCancelXmlCompleted.
            this.InvokeAsync("OrderCancelXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.OrderCancelXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts the posted argument back to InvokeCompletedEventArgs before building the typed
        /// args.
        /// </summary>
        private void OnOrderCancelXmlOperationCompleted(object arg) {
            if ((this.OrderCancelXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises OrderCancelXmlCompleted on the context captured when the call began.
                this.OrderCancelXmlCompleted(this, new OrderCancelXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/OrderStatusChange", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult OrderStatusChange(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] OrderStatusChange model) {
            // Sends an OrderStatusChange model with the same credentials pair as the other
            // operations. userUID is sent without nil support, while the token and model may be
            // nil.
            object[] results = this.Invoke("OrderStatusChange", new object[] {
                        userUID,
                        userToken,
                        model});
            // The single return value at index 0 is cast to BaseResult. It is null when the reply
            // element was nil.
            return ((BaseResult)(results[0]));
        }
        
        /// <remarks/>
        public void OrderStatusChangeAsync(string userUID, string userToken, OrderStatusChange model) {
            // Uses null as userState, so handlers receive null as UserState.
            this.OrderStatusChangeAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void OrderStatusChangeAsync(string userUID, string userToken, OrderStatusChange model, object userState) {
            // Builds the OrderStatusChange callback once and reuses it for later calls.
            if ((this.OrderStatusChangeOperationCompleted == null)) {
                this.OrderStatusChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatusChangeOperationCompleted);
            }
            // Errors from this call do not surface here; they arrive in the Error property seen by
            // OrderStatusChangeCompleted handlers.
            this.InvokeAsync("OrderStatusChange", new object[] {
                        userUID,
                        userToken,
                        model}, this.OrderStatusChangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatch point for OrderStatusChange. It is reached only through the callback registered
        /// above.
        /// </summary>
        private void OnOrderStatusChangeOperationCompleted(object arg) {
            if ((this.OrderStatusChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancel flag and state into
                // OrderStatusChangeCompletedEventArgs for handlers.
                this.OrderStatusChangeCompleted(this, new OrderStatusChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/OrderStatusChangeXml", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderStatusChangeXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // String form of the status-change request. The model string is escaped as text in the
            // SOAP body.
            object[] results = this.Invoke("OrderStatusChangeXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Returns the reply string from index 0, which is null when the element was nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OrderStatusChangeXmlAsync(string userUID, string userToken, string model) {
            // Overload that supplies null userState.
            this.OrderStatusChangeXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void OrderStatusChangeXmlAsync(string userUID, string userToken, string model, object userState) {
            // Keeps a callback of its own, so string-form completions never reach typed-form
            // handlers.
            if ((this.OrderStatusChangeXmlOperationCompleted == null)) {
                this.OrderStatusChangeXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatusChangeXmlOperationCompleted);
            }
            // The call name must stay in step with the SoapDocumentMethod method of the same name,
            // or the lookup inside InvokeAsync fails.
            this.InvokeAsync("OrderStatusChangeXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.OrderStatusChangeXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no OrderStatusChangeXmlCompleted subscriber, the completion is ignored.
        /// </summary>
        private void OnOrderStatusChangeXmlOperationCompleted(object arg) {
            if ((this.OrderStatusChangeXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes this proxy as sender along with the repacked completion data.
                this.OrderStatusChangeXmlCompleted(this, new OrderStatusChangeXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/GetScheduleExamRequestList", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfPatientVisitExam50dN0FQm GetScheduleExamRequestList(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ScheduleExamRequestQuery model) {
            // Sends a ScheduleExamRequestQuery and waits for a list result. The whole reply is
            // deserialized before the method returns.
            object[] results = this.Invoke("GetScheduleExamRequestList", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply object at index 0 is cast to ListResultOfPatientVisitExam50dN0FQm, and is
            // null for a nil element.
            return ((ListResultOfPatientVisitExam50dN0FQm)(results[0]));
        }
        
        /// <remarks/>
        public void GetScheduleExamRequestListAsync(string userUID, string userToken, ScheduleExamRequestQuery model) {
            // Forwards with null userState.
            this.GetScheduleExamRequestListAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetScheduleExamRequestListAsync(string userUID, string userToken, ScheduleExamRequestQuery model, object userState) {
            // Builds the list-query callback on first use.
            if ((this.GetScheduleExamRequestListOperationCompleted == null)) {
                this.GetScheduleExamRequestListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScheduleExamRequestListOperationCompleted);
            }
            // The query runs in the background. Results come back only through
            // GetScheduleExamRequestListCompleted.
            this.InvokeAsync("GetScheduleExamRequestList", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetScheduleExamRequestListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the untyped completion argument and forwards it only when a handler is
        /// attached.
        /// </summary>
        private void OnGetScheduleExamRequestListOperationCompleted(object arg) {
            if ((this.GetScheduleExamRequestListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array and the status fields to the typed args for this
                // list query.
                this.GetScheduleExamRequestListCompleted(this, new GetScheduleExamRequestListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/GetScheduleExamRequestListXml", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetScheduleExamRequestListXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // String form of the list query. The query text is sent escaped, and the reply is
            // whatever string the service returns.
            object[] results = this.Invoke("GetScheduleExamRequestListXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Reads the reply string from index 0; a nil element gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetScheduleExamRequestListXmlAsync(string userUID, string userToken, string model) {
            // Supplies null userState to the four-argument overload.
            this.GetScheduleExamRequestListXmlAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public void GetScheduleExamRequestListXmlAsync(string userUID, string userToken, string model, object userState) {
            // Caches the XML list-query callback apart from the typed list-query callback.
            if ((this.GetScheduleExamRequestListXmlOperationCompleted == null)) {
                this.GetScheduleExamRequestListXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScheduleExamRequestListXmlOperationCompleted);
            }
            // The outcome, including errors, reaches callers only through
            // GetScheduleExamRequestListXmlCompleted.
            this.InvokeAsync("GetScheduleExamRequestListXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetScheduleExamRequestListXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing unless GetScheduleExamRequestListXmlCompleted has a subscriber.
        /// </summary>
        private void OnGetScheduleExamRequestListXmlOperationCompleted(object arg) {
            if ((this.GetScheduleExamRequestListXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event on the captured synchronization context with the repacked
                // completion data.
                this.GetScheduleExamRequestListXmlCompleted(this, new GetScheduleExamRequestListXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.sollabex.com.cn/IMCIS/BusinessService/IExam/GetExamRequestScheduleArrange", RequestNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.sollabex.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ModelResultOfExamRequestScheduleArrangeResultInfoVZg_PRWhb GetExamRequestScheduleArrange(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamRequestScheduleArrangeQuery model) {
            // Sends an ExamRequestScheduleArrangeQuery and blocks until the arrange result is
            // parsed or a fault is thrown.
            object[] results = this.Invoke("GetExamRequestScheduleArrange", new object[] {
                        userUID,
                        userToken,
                        model});
            // Casts index 0 to ModelResultOfExamRequestScheduleArrangeResultInfoVZg_PRWhb; a nil
            // reply element yields null.
            return ((ModelResultOfExamRequestScheduleArrangeResultInfoVZg_PRWhb)(results[0]));
        }
        
        /// <remarks/>
        public void GetExamRequestScheduleArrangeAsync(string userUID, string userToken, ExamRequestScheduleArrangeQuery model) {
            // Passes null as userState to the four-argument overload, so UserState in its
            // completion arguments is null.
            this.GetExamRequestScheduleArrangeAsync(userUID, userToken, model, null);
        }
        
        /// <remarks/>
        public event GetExamDocumentInfoCompletedEventHandler GetExamDocumentInfoCompleted;
        
        /// <remarks/>
        public event GetExamDocumentInfoXmlCompletedEventHandler GetExamDocumentInfoXmlCompleted;
        
        /// <remarks/>
        public event GetOrganiztionServiceCenterListCompletedEventHandler GetOrganiztionServiceCenterListCompleted;
        
        /// <remarks/>
        public event GetOrganiztionServiceCenterListXmlCompletedEventHandler GetOrganiztionServiceCenterListXmlCompleted;
        
        /// <remarks/>
        public event ExamDiagnosisRequestCompletedEventHandler ExamDiagnosisRequestCompleted;
        
        /// <remarks/>
        public event ExamDiagnosisRequestXmlCompletedEventHandler ExamDiagnosisRequestXmlCompleted;
        
        /// <remarks/>
        public event ExamDiagnosisResultCompletedEventHandler ExamDiagnosisResultCompleted;
        
        /// <remarks/>
        public event ExamDiagnosisResultXmlCompletedEventHandler ExamDiagnosisResultXmlCompleted;
        
        /// <remarks/>
        public event ExamDiagnosisWorkflowListCompletedEventHandler ExamDiagnosisWorkflowListCompleted;
        
        /// <remarks/>
        public event ExamDiagnosisWorkflowListXmlCompletedEventHandler ExamDiagnosisWorkflowListXmlCompleted;
        
        /// <remarks/>
        public event SaveExamDiagnosisWorkflowCompletedEventHandler SaveExamDiagnosisWorkflowCompleted;
        
        /// <remarks/>
        public event SaveExamDiagnosisWorkflowXmlCompletedEventHandler SaveExamDiagnosisWorkflowXmlCompleted;
        
        /// <remarks/>
        public event ProcessExamDiagnosisWorkflowCompletedEventHandler ProcessExamDiagnosisWorkflowCompleted;
        
        /// <remarks/>
        public event ProcessExamDiagnosisWorkflowXmlCompletedEventHandler ProcessExamDiagnosisWorkflowXmlCompleted;
        
        /// <remarks/>
        public event ExamConsultRequestCompletedEventHandler ExamConsultRequestCompleted;
        
        /// <remarks/>
        public event ExamConsultRequestXmlCompletedEventHandler ExamConsultRequestXmlCompleted;
        
        /// <remarks/>
        public event ExamConsultResultCompletedEventHandler ExamConsultResultCompleted;
        
        /// <remarks/>
        public event ExamConsultResultXmlCompletedEventHandler ExamConsultResultXmlCompleted;
        
        /// <remarks/>
        public event ExamConsultWorkflowListCompletedEventHandler ExamConsultWorkflowListCompleted;
        
        /// <remarks/>
        public event ExamConsultWorkflowListXmlCompletedEventHandler ExamConsultWorkflowListXmlCompleted;
        
        /// <remarks/>
        public event SaveExamConsultWorkflowCompletedEventHandler SaveExamConsultWorkflowCompleted;
        
        /// <remarks/>
        public event SaveExamConsultWorkflowXmlCompletedEventHandler SaveExamConsultWorkflowXmlCompleted;
        
        /// <remarks/>
        public event ProcessExamConsultWorkflowCompletedEventHandler ProcessExamConsultWorkflowCompleted;
        
        /// <remarks/>
        public event ProcessExamConsultWorkflowXmlCompletedEventHandler ProcessExamConsultWorkflowXmlCompleted;
        
        /// <remarks/>
        public event SaveExamConsultResultInfoCompletedEventHandler SaveExamConsultResultInfoCompleted;
        
        /// <remarks/>
        public event SaveExamConsultResultInfoXmlCompletedEventHandler SaveExamConsultResultInfoXmlCompleted;
        
        /// <remarks/>
        public event ImageChangeNotifyCompletedEventHandler ImageChangeNotifyCompleted;
        
        /// <remarks/>
        public event ImageChangeNotifyXmlCompletedEventHandler ImageChangeNotifyXmlCompleted;
        
        /// <remarks/>
        public event FilmChangeNotifyCompletedEventHandler FilmChangeNotifyCompleted;
        
        /// <remarks/>
        public event FilmChangeNotifyXmlCompletedEventHandler FilmChangeNotifyXmlCompleted;

        /// <remarks/>
        public event UpdateScheduleReceiptPrintInfoCompletedEventHandler UpdateScheduleReceiptPrintInfoCompleted;
        
        /// <remarks/>
        public event UpdateScheduleReceiptPrintInfoXmlCompletedEventHandler UpdateScheduleReceiptPrintInfoXmlCompleted;
    }
}
