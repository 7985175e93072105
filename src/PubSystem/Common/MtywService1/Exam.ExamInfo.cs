/*
 * Client-side proxy for a remote exam service, reached over SOAP. Each remote operation gets up to
 * four methods here. A blocking method sends userUID, userToken and model through the base class's
 * Invoke and casts the first reply slot to the expected type. A short async overload forwards to a
 * longer one with a null userState. The longer async overload lazily caches a SendOrPostCallback
 * and starts InvokeAsync, and a private handler repackages the completion into a typed event args
 * object and raises the matching Completed event if anyone subscribed. Most operations come in
 * pairs, one taking and returning typed objects and one taking and returning plain strings, so the
 * two must be kept in step when the service contract changes.
 */
namespace Com.Obvivio.PubSystem.Common.MtywService1 {
    public partial class Exam : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the schedule-info list call and returns at once. The reply comes back later
        /// through OnGetExamRequestScheduleInfoListXmlOperationCompleted, and userState travels
        /// unchanged into the completion args so a handler can tell overlapping calls apart.
        /// </summary>
        public void GetExamRequestScheduleInfoListXmlAsync(string userUID, string userToken, string model, object userState) {
            // The delegate is built on the first asynchronous call of this operation and stored in
            // the field, so later calls on the same client instance reuse it rather than
            // allocating a new one each time.
            if ((this.GetExamRequestScheduleInfoListXmlOperationCompleted == null)) {
                this.GetExamRequestScheduleInfoListXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleInfoListXmlOperationCompleted);
            }
            // The base class resolves this name string to a method of this class that carries the
            // SOAP attribute. The string must stay identical to that method's name, and the array
            // order userUID, userToken, model must match that method's parameter order, because
            // slots are mapped to parameters by position.
            this.InvokeAsync("GetExamRequestScheduleInfoListXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleInfoListXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the call finishes. If
        /// GetExamRequestScheduleInfoListXmlCompleted has no subscribers, the outcome, including
        /// any error, is dropped without notice.
        /// </summary>
        private void OnGetExamRequestScheduleInfoListXmlOperationCompleted(object arg) {
            if ((this.GetExamRequestScheduleInfoListXmlCompleted != null)) {
                // The cast relies on InvokeAsync handing its callback an InvokeCompletedEventArgs;
                // any other argument would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. Handlers
                // should check Error and Cancelled before relying on the returned value.
                this.GetExamRequestScheduleInfoListXmlCompleted(this, new GetExamRequestScheduleInfoListXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the three arguments become child elements of one
        /// wrapper element named after the operation in the request namespace. For example, the
        /// body is ScheduleOrderNew containing userUID, userToken and model in that order, and the
        /// reply is read from a matching wrapper in the response namespace. The first attribute
        /// argument is sent as the SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ScheduleOrderNew", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult ScheduleOrderNew(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ScheduleOrderNewInfo model) {
            // Invoke serializes the arguments, posts the request and deserializes the reply into
            // an object array. A SOAP fault returned by the server surfaces here as a
            // SoapException, not as a BaseResult.
            object[] results = this.Invoke("ScheduleOrderNew", new object[] {
                        userUID,
                        userToken,
                        model});
            // Slot 0 holds the operation's return value. Because the return element is nullable, a
            // nil reply deserializes to null, so callers must cope with a null BaseResult.
            return ((BaseResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Calls started this way carry no token that
        /// lets the completion handler distinguish them from one another.
        /// </summary>
        public void ScheduleOrderNewAsync(string userUID, string userToken, ScheduleOrderNewInfo model) {
            this.ScheduleOrderNewAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Returns immediately. The BaseResult is delivered later through
        /// ScheduleOrderNewCompleted, raised from OnScheduleOrderNewOperationCompleted.
        /// </summary>
        public void ScheduleOrderNewAsync(string userUID, string userToken, ScheduleOrderNewInfo model, object userState) {
            // The null check makes delegate creation a one-time step per client instance, and the
            // same cached delegate serves every later ScheduleOrderNew call.
            if ((this.ScheduleOrderNewOperationCompleted == null)) {
                this.ScheduleOrderNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleOrderNewOperationCompleted);
            }
            // The ScheduleOrderNewInfo object is handed to the base class as-is and serialized by
            // XmlSerializer under the binding declared on ScheduleOrderNew.
            this.InvokeAsync("ScheduleOrderNew", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleOrderNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers subscribed to ScheduleOrderNewCompleted are invoked through the synchronization
        /// context captured when the call started, so a call begun on a UI thread reports back on
        /// that thread.
        /// </summary>
        private void OnScheduleOrderNewOperationCompleted(object arg) {
            if ((this.ScheduleOrderNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through; the typed args object is what gives
                // subscribers access to the BaseResult.
                this.ScheduleOrderNewCompleted(this, new ScheduleOrderNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same service contract shape as ScheduleOrderNew, but model and the return value are
        /// plain strings. XmlSerializer writes the model string as escaped text, so any markup
        /// inside it is sent as character data rather than as child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/ScheduleOrderNewXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ScheduleOrderNewXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("ScheduleOrderNewXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil or empty return element yields null or an empty string, so callers should test
            // before parsing the text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument overload below.
        /// </summary>
        public void ScheduleOrderNewXmlAsync(string userUID, string userToken, string model) {
            this.ScheduleOrderNewXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Starts ScheduleOrderNewXml without blocking; the reply string reaches subscribers of
        /// ScheduleOrderNewXmlCompleted.
        /// </summary>
        public void ScheduleOrderNewXmlAsync(string userUID, string userToken, string model, object userState) {
            // Cached per instance like the other completion delegates; each operation has its own
            // field, so they never share a callback.
            if ((this.ScheduleOrderNewXmlOperationCompleted == null)) {
                this.ScheduleOrderNewXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleOrderNewXmlOperationCompleted);
            }
            // Argument order must match ScheduleOrderNewXml's parameters for the positional
            // mapping to hold.
            this.InvokeAsync("ScheduleOrderNewXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleOrderNewXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silently does nothing if ScheduleOrderNewXmlCompleted has no subscribers, so failures of
        /// fire-and-forget calls go unseen.
        /// </summary>
        private void OnScheduleOrderNewXmlOperationCompleted(object arg) {
            if ((this.ScheduleOrderNewXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base-class completion data into ScheduleOrderNewXmlCompletedEventArgs
                // before raising the event with this client as sender.
                this.ScheduleOrderNewXmlCompleted(this, new ScheduleOrderNewXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queue operation, bound the same document/literal wrapped way as the other operations in
        /// this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/Queue", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ModelResultOfQueueResultInfoVZg_PRWhb Queue(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] QueueRequestInfo model) {
            // Blocking round trip; network failures and SOAP faults both surface as exceptions
            // from this call.
            object[] results = this.Invoke("Queue", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil return element gives null here, so callers should check the result before
            // reading it.
            return ((ModelResultOfQueueResultInfoVZg_PRWhb)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for QueueAsync.
        /// </summary>
        public void QueueAsync(string userUID, string userToken, QueueRequestInfo model) {
            this.QueueAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Starts the queue request asynchronously; the result comes back through QueueCompleted.
        /// </summary>
        public void QueueAsync(string userUID, string userToken, QueueRequestInfo model, object userState) {
            // First use builds and caches the callback that routes completion into
            // OnQueueOperationCompleted.
            if ((this.QueueOperationCompleted == null)) {
                this.QueueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueueOperationCompleted);
            }
            // Positional arguments follow Queue's parameter order: userUID, userToken, model.
            this.InvokeAsync("Queue", new object[] {
                        userUID,
                        userToken,
                        model}, this.QueueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base-class callback to the public QueueCompleted event; with no subscribers
        /// the reply is discarded.
        /// </summary>
        private void OnQueueOperationCompleted(object arg) {
            if ((this.QueueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so subscribers can tell a failed or cancelled
                // queue call from a successful one.
                this.QueueCompleted(this, new QueueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String counterpart of Queue, sharing the same request and response namespaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/QueueXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string QueueXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // The name passed here must equal this method's own name for the base class to find
            // the binding above.
            object[] results = this.Invoke("QueueXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // May be null when the service returns a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that supplies a null userState.
        /// </summary>
        public void QueueXmlAsync(string userUID, string userToken, string model) {
            this.QueueXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Non-blocking QueueXml call; subscribers of QueueXmlCompleted receive the reply string.
        /// </summary>
        public void QueueXmlAsync(string userUID, string userToken, string model, object userState) {
            // The QueueXml delegate is created once and then reused for every later QueueXml call
            // on this instance.
            if ((this.QueueXmlOperationCompleted == null)) {
                this.QueueXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueueXmlOperationCompleted);
            }
            // Dispatches the QueueXml request with its completion routed through the cached
            // delegate and the caller's userState.
            this.InvokeAsync("QueueXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.QueueXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueueXmlCompleted only when something has subscribed.
        /// </summary>
        private void OnQueueXmlOperationCompleted(object arg) {
            if ((this.QueueXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is repackaged as QueueXmlCompletedEventArgs with this client as
                // sender.
                this.QueueXmlCompleted(this, new QueueXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveExamInfo binding, again document/literal wrapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamInfo", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult SaveExamInfo(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamInfoWithFile model) {
            // The whole model object graph is serialized into the request, so the request size
            // grows with whatever the model carries.
            object[] results = this.Invoke("SaveExamInfo", new object[] {
                        userUID,
                        userToken,
                        model});
            // Null when the service answers with a nil return element.
            return ((BaseResult)(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void SaveExamInfoAsync(string userUID, string userToken, ExamInfoWithFile model) {
            this.SaveExamInfoAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Asynchronous SaveExamInfo; the BaseResult arrives via SaveExamInfoCompleted.
        /// </summary>
        public void SaveExamInfoAsync(string userUID, string userToken, ExamInfoWithFile model, object userState) {
            // One-time creation of the SaveExamInfo completion delegate.
            if ((this.SaveExamInfoOperationCompleted == null)) {
                this.SaveExamInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamInfoOperationCompleted);
            }
            // Argument order must match SaveExamInfo's parameter list.
            this.InvokeAsync("SaveExamInfo", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when SaveExamInfoCompleted has no handlers.
        /// </summary>
        private void OnSaveExamInfoOperationCompleted(object arg) {
            if ((this.SaveExamInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion values into SaveExamInfoCompletedEventArgs.
                this.SaveExamInfoCompleted(this, new SaveExamInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String counterpart of SaveExamInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamInfoXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveExamInfoXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Same blocking Invoke path as the typed variant, differing only in the parameter and
            // return types declared on this method.
            object[] results = this.Invoke("SaveExamInfoXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply string is returned unparsed and may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState forwarding overload.
        /// </summary>
        public void SaveExamInfoXmlAsync(string userUID, string userToken, string model) {
            this.SaveExamInfoXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Starts SaveExamInfoXml asynchronously with the reply going to SaveExamInfoXmlCompleted.
        /// </summary>
        public void SaveExamInfoXmlAsync(string userUID, string userToken, string model, object userState) {
            // Lazily built and cached, like the other completion delegates.
            if ((this.SaveExamInfoXmlOperationCompleted == null)) {
                this.SaveExamInfoXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamInfoXmlOperationCompleted);
            }
            // Positional arguments in SaveExamInfoXml's declared order.
            this.InvokeAsync("SaveExamInfoXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamInfoXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscribers means the result is ignored.
        /// </summary>
        private void OnSaveExamInfoXmlOperationCompleted(object arg) {
            if ((this.SaveExamInfoXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages completion data as SaveExamInfoXmlCompletedEventArgs.
                this.SaveExamInfoXmlCompleted(this, new SaveExamInfoXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveExamInfoEx binding, using the same request and response namespaces as SaveExamInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamInfoEx", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ModelResultOfguid SaveExamInfoEx(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamInfoWithFile model) {
            object[] results = this.Invoke("SaveExamInfoEx", new object[] {
                        userUID,
                        userToken,
                        model});
            // Cast of slot 0 to ModelResultOfguid; a nil reply gives null.
            return ((ModelResultOfguid)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void SaveExamInfoExAsync(string userUID, string userToken, ExamInfoWithFile model) {
            this.SaveExamInfoExAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Asynchronous SaveExamInfoEx; the reply is delivered through SaveExamInfoExCompleted.
        /// </summary>
        public void SaveExamInfoExAsync(string userUID, string userToken, ExamInfoWithFile model, object userState) {
            // The SaveExamInfoEx delegate is built on first use and kept.
            if ((this.SaveExamInfoExOperationCompleted == null)) {
                this.SaveExamInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamInfoExOperationCompleted);
            }
            // Argument order follows SaveExamInfoEx's parameters.
            this.InvokeAsync("SaveExamInfoEx", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamInfoExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveExamInfoExCompleted only if it has handlers; otherwise the outcome is lost.
        /// </summary>
        private void OnSaveExamInfoExOperationCompleted(object arg) {
            if ((this.SaveExamInfoExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Creates SaveExamInfoExCompletedEventArgs from the base-class completion values.
                this.SaveExamInfoExCompleted(this, new SaveExamInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String counterpart of SaveExamInfoEx.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamInfoExXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveExamInfoExXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("SaveExamInfoExXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Returns the raw reply text, which may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveExamInfoExXmlAsync(string userUID, string userToken, string model) {
            this.SaveExamInfoExXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Non-blocking SaveExamInfoExXml call that reports through SaveExamInfoExXmlCompleted.
        /// </summary>
        public void SaveExamInfoExXmlAsync(string userUID, string userToken, string model, object userState) {
            // Cached completion delegate for SaveExamInfoExXml.
            if ((this.SaveExamInfoExXmlOperationCompleted == null)) {
                this.SaveExamInfoExXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamInfoExXmlOperationCompleted);
            }
            // Arguments are positional and must follow SaveExamInfoExXml's declared parameter
            // order.
            this.InvokeAsync("SaveExamInfoExXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamInfoExXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is ignored when SaveExamInfoExXmlCompleted has no subscribers.
        /// </summary>
        private void OnSaveExamInfoExXmlOperationCompleted(object arg) {
            if ((this.SaveExamInfoExXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancel flag and user state into
                // SaveExamInfoExXmlCompletedEventArgs.
                this.SaveExamInfoExXmlCompleted(this, new SaveExamInfoExXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveLabInfoEx binding in the same service namespaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveLabInfoEx", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ModelResultOfguid SaveLabInfoEx(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LabInfoWithFile model) {
            // Blocking call; faults and transport errors surface as exceptions from here.
            object[] results = this.Invoke("SaveLabInfoEx", new object[] {
                        userUID,
                        userToken,
                        model});
            // Slot 0 cast to ModelResultOfguid, null on a nil reply.
            return ((ModelResultOfguid)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void SaveLabInfoExAsync(string userUID, string userToken, LabInfoWithFile model) {
            this.SaveLabInfoExAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Asynchronous SaveLabInfoEx with the reply delivered via SaveLabInfoExCompleted.
        /// </summary>
        public void SaveLabInfoExAsync(string userUID, string userToken, LabInfoWithFile model, object userState) {
            // Delegate created once per client instance.
            if ((this.SaveLabInfoExOperationCompleted == null)) {
                this.SaveLabInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveLabInfoExOperationCompleted);
            }
            // Positional arguments match SaveLabInfoEx's parameter order.
            this.InvokeAsync("SaveLabInfoEx", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveLabInfoExOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handlers means the reply and any error are dropped.
        /// </summary>
        private void OnSaveLabInfoExOperationCompleted(object arg) {
            if ((this.SaveLabInfoExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds SaveLabInfoExCompletedEventArgs from the completion values.
                this.SaveLabInfoExCompleted(this, new SaveLabInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String counterpart of SaveLabInfoEx.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveLabInfoExXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveLabInfoExXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("SaveLabInfoExXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveLabInfoExXmlAsync(string userUID, string userToken, string model) {
            this.SaveLabInfoExXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Starts SaveLabInfoExXml without blocking.
        /// </summary>
        public void SaveLabInfoExXmlAsync(string userUID, string userToken, string model, object userState) {
            // Lazily cached completion delegate for this operation.
            if ((this.SaveLabInfoExXmlOperationCompleted == null)) {
                this.SaveLabInfoExXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveLabInfoExXmlOperationCompleted);
            }
            // Argument order follows SaveLabInfoExXml's parameters.
            this.InvokeAsync("SaveLabInfoExXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveLabInfoExXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveLabInfoExXmlCompleted only when subscribed.
        /// </summary>
        private void OnSaveLabInfoExXmlOperationCompleted(object arg) {
            if ((this.SaveLabInfoExXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages completion data as SaveLabInfoExXmlCompletedEventArgs.
                this.SaveLabInfoExXmlCompleted(this, new SaveLabInfoExXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveExamResultInfo binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamResultInfo", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfguid SaveExamResultInfo(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamResultInfo model) {
            // Blocking round trip through Invoke.
            object[] results = this.Invoke("SaveExamResultInfo", new object[] {
                        userUID,
                        userToken,
                        model});
            // Null when the return element is nil.
            return ((ListResultOfguid)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void SaveExamResultInfoAsync(string userUID, string userToken, ExamResultInfo model) {
            this.SaveExamResultInfoAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Asynchronous SaveExamResultInfo; the ListResultOfguid arrives through
        /// SaveExamResultInfoCompleted.
        /// </summary>
        public void SaveExamResultInfoAsync(string userUID, string userToken, ExamResultInfo model, object userState) {
            // Delegate built on first use and reused afterwards.
            if ((this.SaveExamResultInfoOperationCompleted == null)) {
                this.SaveExamResultInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamResultInfoOperationCompleted);
            }
            // Argument order must match SaveExamResultInfo's parameters.
            this.InvokeAsync("SaveExamResultInfo", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamResultInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome if SaveExamResultInfoCompleted has no handlers.
        /// </summary>
        private void OnSaveExamResultInfoOperationCompleted(object arg) {
            if ((this.SaveExamResultInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values into SaveExamResultInfoCompletedEventArgs.
                this.SaveExamResultInfoCompleted(this, new SaveExamResultInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String counterpart of SaveExamResultInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamResultInfoXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveExamResultInfoXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("SaveExamResultInfoXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveExamResultInfoXmlAsync(string userUID, string userToken, string model) {
            this.SaveExamResultInfoXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Non-blocking SaveExamResultInfoXml call.
        /// </summary>
        public void SaveExamResultInfoXmlAsync(string userUID, string userToken, string model, object userState) {
            // Cached completion delegate for SaveExamResultInfoXml.
            if ((this.SaveExamResultInfoXmlOperationCompleted == null)) {
                this.SaveExamResultInfoXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamResultInfoXmlOperationCompleted);
            }
            // Arguments are passed positionally in declared parameter order.
            this.InvokeAsync("SaveExamResultInfoXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamResultInfoXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveExamResultInfoXmlCompleted only when it has handlers.
        /// </summary>
        private void OnSaveExamResultInfoXmlOperationCompleted(object arg) {
            if ((this.SaveExamResultInfoXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds SaveExamResultInfoXmlCompletedEventArgs from the completion values.
                this.SaveExamResultInfoXmlCompleted(this, new SaveExamResultInfoXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveExamFile binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamFile", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult SaveExamFile(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamFileInfo model) {
            // Blocking call; the serialized model makes up the request body.
            object[] results = this.Invoke("SaveExamFile", new object[] {
                        userUID,
                        userToken,
                        model});
            // Null when the service returns a nil element.
            return ((BaseResult)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void SaveExamFileAsync(string userUID, string userToken, ExamFileInfo model) {
            this.SaveExamFileAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Asynchronous SaveExamFile reporting through SaveExamFileCompleted.
        /// </summary>
        public void SaveExamFileAsync(string userUID, string userToken, ExamFileInfo model, object userState) {
            // Delegate built once per instance.
            if ((this.SaveExamFileOperationCompleted == null)) {
                this.SaveExamFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamFileOperationCompleted);
            }
            // Argument order follows SaveExamFile's parameters.
            this.InvokeAsync("SaveExamFile", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers the outcome is discarded.
        /// </summary>
        private void OnSaveExamFileOperationCompleted(object arg) {
            if ((this.SaveExamFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values into SaveExamFileCompletedEventArgs.
                this.SaveExamFileCompleted(this, new SaveExamFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String counterpart of SaveExamFile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/SaveExamFileXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveExamFileXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("SaveExamFileXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveExamFileXmlAsync(string userUID, string userToken, string model) {
            this.SaveExamFileXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Starts SaveExamFileXml without blocking.
        /// </summary>
        public void SaveExamFileXmlAsync(string userUID, string userToken, string model, object userState) {
            // Cached completion delegate for SaveExamFileXml.
            if ((this.SaveExamFileXmlOperationCompleted == null)) {
                this.SaveExamFileXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveExamFileXmlOperationCompleted);
            }
            // Positional arguments in SaveExamFileXml's order.
            this.InvokeAsync("SaveExamFileXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.SaveExamFileXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveExamFileXmlCompleted only when subscribed.
        /// </summary>
        private void OnSaveExamFileXmlOperationCompleted(object arg) {
            if ((this.SaveExamFileXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds SaveExamFileXmlCompletedEventArgs from the completion values.
                this.SaveExamFileXmlCompleted(this, new SaveExamFileXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetExamInfo binding: a query operation sharing the namespaces used by the save
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetExamInfo", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PageResultOfExamInfoVZg_PRWhb GetExamInfo(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamInfoQuery model) {
            // Blocking query; faults surface as exceptions.
            object[] results = this.Invoke("GetExamInfo", new object[] {
                        userUID,
                        userToken,
                        model});
            // Null on a nil reply; callers should check it before reading the page.
            return ((PageResultOfExamInfoVZg_PRWhb)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void GetExamInfoAsync(string userUID, string userToken, ExamInfoQuery model) {
            this.GetExamInfoAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Asynchronous GetExamInfo; the page arrives through GetExamInfoCompleted.
        /// </summary>
        public void GetExamInfoAsync(string userUID, string userToken, ExamInfoQuery model, object userState) {
            // Delegate created once and reused.
            if ((this.GetExamInfoOperationCompleted == null)) {
                this.GetExamInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamInfoOperationCompleted);
            }
            // Argument order matches GetExamInfo's parameters.
            this.InvokeAsync("GetExamInfo", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The page is dropped if GetExamInfoCompleted has no subscribers.
        /// </summary>
        private void OnGetExamInfoOperationCompleted(object arg) {
            if ((this.GetExamInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values into GetExamInfoCompletedEventArgs.
                this.GetExamInfoCompleted(this, new GetExamInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String counterpart of GetExamInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tomtaw.com.cn/IMCIS/BusinessService/IExam/GetExamInfoXml", RequestNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", ResponseNamespace="http://www.tomtaw.com.cn/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetExamInfoXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("GetExamInfoXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // The reply may be null or empty.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument GetExamInfoXmlAsync with a null userState, so the
        /// completion handler cannot tell concurrent calls started this way apart.
        /// </summary>
        public void GetExamInfoXmlAsync(string userUID, string userToken, string model) {
            this.GetExamInfoXmlAsync(userUID, userToken, model, null);
        }
    }
}
#pragma warning restore 1591
