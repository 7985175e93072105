#pragma warning disable 1591

namespace Com.Obvivio.PubSystem.Common.MtywService1 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml;
    
    
    public partial class Exam : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Returns at once and reports its outcome only through
        /// GetExamRequestScheduleArrangeCompleted. userState comes back unchanged as the event
        /// args' UserState, which is how a caller tells apart several calls it has in flight on
        /// this one client instance.
        /// </summary>
        public void GetExamRequestScheduleArrangeAsync(string userUID, string userToken, ExamRequestScheduleArrangeQuery model, object userState) {
            // The delegate is built only when the field is still null and is then kept, so every
            // later call of this operation reuses the same callback instead of allocating a new
            // one.
            if ((this.GetExamRequestScheduleArrangeOperationCompleted == null)) {
                this.GetExamRequestScheduleArrangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleArrangeOperationCompleted);
            }
            // The first argument must match the name of a method on this class that carries the
            // SOAP method attribute, because the protocol reads the action, namespaces and
            // parameter mapping from that method. Changing the string without that method breaks
            // the call at run time, not at compile time.
            this.InvokeAsync("GetExamRequestScheduleArrange", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleArrangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the request ends, on the synchronization context that was
        /// current when the call started. In a forms or WPF app that is the UI thread, so handlers
        /// can touch controls directly.
        /// </summary>
        private void OnGetExamRequestScheduleArrangeOperationCompleted(object arg) {
            // With no handler attached, the whole outcome is dropped silently, including any
            // Error. A caller that must see failures has to subscribe before it starts the call.
            if ((this.GetExamRequestScheduleArrangeCompleted != null)) {
                // The cast holds because InvokeAsync always gives its completion callback an
                // InvokeCompletedEventArgs. If this method were wired to a different source, the
                // cast would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. How the
                // first result is exposed, and what happens on error, is left to the typed event
                // args class.
                this.GetExamRequestScheduleArrangeCompleted(this, new GetExamRequestScheduleArrangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split into two literals only for width; the compiler joins them
        /// into the SOAPAction header value, which must match the service character for character.
        /// Literal use with the wrapped style sends userUID, userToken and model as child elements
        /// of one wrapper element. That element is named after the method and placed in the request
        /// namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/GetExamRequestScheduleArra" +
            "ngeXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetExamRequestScheduleArrangeXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Invoke blocks the calling thread until the reply arrives. A SOAP fault comes back as
            // a SoapException and a transport failure as a WebException. Because model is a
            // string, any XML in it is sent as escaped text: for example "<a/>" goes on the wire
            // as "&lt;a/&gt;", and the service must parse it itself.
            object[] results = this.Invoke("GetExamRequestScheduleArrangeXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // In the wrapped style the return value sits alone in results[0]. The return element
            // is marked nullable, so a nil reply gives null here rather than an exception, and
            // callers must check before using the string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null state, so the completed event carries a null UserState. If several of
        /// these calls overlap, their completions cannot be told apart by state.
        /// </summary>
        public void GetExamRequestScheduleArrangeXmlAsync(string userUID, string userToken, string model) {
            this.GetExamRequestScheduleArrangeXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// The protocol tracks pending calls by their non-null state object. Passing the same state
        /// object for a second call while the first is still running on this instance makes
        /// InvokeAsync throw instead of starting the call.
        /// </summary>
        public void GetExamRequestScheduleArrangeXmlAsync(string userUID, string userToken, string model, object userState) {
            // This field is separate from the one used by GetExamRequestScheduleArrange, so the
            // object form and the Xml form of the operation raise different events.
            if ((this.GetExamRequestScheduleArrangeXmlOperationCompleted == null)) {
                this.GetExamRequestScheduleArrangeXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleArrangeXmlOperationCompleted);
            }
            // Uses the same operation name as the blocking method above, so both paths send the
            // same action and wrapper element. Only the threading and the way the result is
            // delivered differ.
            this.InvokeAsync("GetExamRequestScheduleArrangeXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleArrangeXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results reach GetExamRequestScheduleArrangeXmlCompleted only. Handlers attached to the
        /// non-Xml arrange event never see them.
        /// </summary>
        private void OnGetExamRequestScheduleArrangeXmlOperationCompleted(object arg) {
            if ((this.GetExamRequestScheduleArrangeXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequestScheduleArrangeXmlCompleted(this, new GetExamRequestScheduleArrangeXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the batch form of the arrange lookup. It takes one
        /// ExamRequestScheduleArrangeQueryMultiple and answers with a list result, not one item per
        /// call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/GetExamRequestScheduleArra" +
            "ngeMultiple", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfExamRequestScheduleArrangeResultInfoVZg_PRWhb GetExamRequestScheduleArrangeMultiple(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamRequestScheduleArrangeQueryMultiple model) {
            // userUID has no IsNullable mark, so a null value leaves its element out of the
            // request. A null userToken or model, by contrast, is sent as an empty element marked
            // nil, and the service may treat the two cases differently.
            object[] results = this.Invoke("GetExamRequestScheduleArrangeMultiple", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil reply becomes null through this cast, so callers must null-check the list
            // result before reading its items.
            return ((ListResultOfExamRequestScheduleArrangeResultInfoVZg_PRWhb)(results[0]));
        }
        
        public void GetExamRequestScheduleArrangeMultipleAsync(string userUID, string userToken, ExamRequestScheduleArrangeQueryMultiple model) {
            this.GetExamRequestScheduleArrangeMultipleAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Takes the same userUID and userToken as the blocking form; only the model type and the
        /// event differ from the single arrange call.
        /// </summary>
        public void GetExamRequestScheduleArrangeMultipleAsync(string userUID, string userToken, ExamRequestScheduleArrangeQueryMultiple model, object userState) {
            if ((this.GetExamRequestScheduleArrangeMultipleOperationCompleted == null)) {
                this.GetExamRequestScheduleArrangeMultipleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleArrangeMultipleOperationCompleted);
            }
            // The argument array must keep the order of the blocking method's parameters, because
            // the serializer pairs values with elements by position, not by name.
            this.InvokeAsync("GetExamRequestScheduleArrangeMultiple", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleArrangeMultipleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetExamRequestScheduleArrangeMultipleCompleted. A cancelled call still comes
        /// through here, with Cancelled set and no usable result.
        /// </summary>
        private void OnGetExamRequestScheduleArrangeMultipleOperationCompleted(object arg) {
            if ((this.GetExamRequestScheduleArrangeMultipleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequestScheduleArrangeMultipleCompleted(this, new GetExamRequestScheduleArrangeMultipleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Xml form of the batch lookup. It exchanges the query and the answer as plain
        /// strings, so the caller builds and parses the XML itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/GetExamRequestScheduleArra" +
            "ngeMultipleXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetExamRequestScheduleArrangeMultipleXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Any markup in model is escaped on the way out, as in the other Xml methods, so it
            // travels as one text value inside the model element.
            object[] results = this.Invoke("GetExamRequestScheduleArrangeMultipleXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Returns the reply text unparsed, or null when the service answers nil.
            return ((string)(results[0]));
        }
        
        public void GetExamRequestScheduleArrangeMultipleXmlAsync(string userUID, string userToken, string model) {
            this.GetExamRequestScheduleArrangeMultipleXmlAsync(userUID, userToken, model, null);
        }

        /// <summary>
        /// Shares the state rules of the other async calls. A non-null state must be unique among
        /// calls still pending on this client instance.
        /// </summary>
        public void GetExamRequestScheduleArrangeMultipleXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.GetExamRequestScheduleArrangeMultipleXmlOperationCompleted == null)) {
                this.GetExamRequestScheduleArrangeMultipleXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleArrangeMultipleXmlOperationCompleted);
            }
            this.InvokeAsync("GetExamRequestScheduleArrangeMultipleXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleArrangeMultipleXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results reach only GetExamRequestScheduleArrangeMultipleXmlCompleted.
        /// </summary>
        private void OnGetExamRequestScheduleArrangeMultipleXmlOperationCompleted(object arg) {
            if ((this.GetExamRequestScheduleArrangeMultipleXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequestScheduleArrangeMultipleXmlCompleted(this, new GetExamRequestScheduleArrangeMultipleXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string fits on one line here, so there is no split. Namespaces and binding
        /// style match every other operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/ScheduleRequest", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ModelResultOfScheduleResultInfoVZg_PRWhb ScheduleRequest(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ScheduleRequestInfo model) {
            // This is a blocking call that returns the same result type as
            // GetExamRequestScheduleResult. Code that reads one reply can read the other.
            object[] results = this.Invoke("ScheduleRequest", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil reply yields null, so check before reading the model result's fields.
            return ((ModelResultOfScheduleResultInfoVZg_PRWhb)(results[0]));
        }
        
        /// <summary>
        /// Starts ScheduleRequest in the background with a null state. Its outcome comes only
        /// through ScheduleRequestCompleted.
        /// </summary>
        public void ScheduleRequestAsync(string userUID, string userToken, ScheduleRequestInfo model) {
            this.ScheduleRequestAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Keeps its own cached callback field, separate from ScheduleRequestAsync1, even though
        /// both take a ScheduleRequestInfo model.
        /// </summary>
        public void ScheduleRequestAsync(string userUID, string userToken, ScheduleRequestInfo model, object userState) {
            if ((this.ScheduleRequestOperationCompleted == null)) {
                this.ScheduleRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleRequestOperationCompleted);
            }
            this.InvokeAsync("ScheduleRequest", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// The args object built here also carries Error. A failed call still raises the event
        /// rather than throwing on the caller's thread.
        /// </summary>
        private void OnScheduleRequestOperationCompleted(object arg) {
            if ((this.ScheduleRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleRequestCompleted(this, new ScheduleRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string form of ScheduleRequest; it sends the scheduling request as text and returns
        /// the raw reply text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/ScheduleRequestXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ScheduleRequestXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Blocks like every non-Async method here. Calling it on a UI thread freezes that
            // thread until the service answers or the request fails.
            object[] results = this.Invoke("ScheduleRequestXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        public void ScheduleRequestXmlAsync(string userUID, string userToken, string model) {
            this.ScheduleRequestXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Uses the operation name ScheduleRequestXml, so completion comes through
        /// ScheduleRequestXmlCompleted and not through the object-form event.
        /// </summary>
        public void ScheduleRequestXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.ScheduleRequestXmlOperationCompleted == null)) {
                this.ScheduleRequestXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleRequestXmlOperationCompleted);
            }
            this.InvokeAsync("ScheduleRequestXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleRequestXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only ScheduleRequestXmlCompleted is raised here.
        /// </summary>
        private void OnScheduleRequestXmlOperationCompleted(object arg) {
            if ((this.ScheduleRequestXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleRequestXmlCompleted(this, new ScheduleRequestXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a ScheduleRequestInfo like ScheduleRequest but runs the separate operation
        /// ScheduleRequestAsync1. Handlers on ScheduleRequestCompleted never see its results.
        /// </summary>
        public void ScheduleRequestAsync1Async(string userUID, string userToken, ScheduleRequestInfo model) {
            this.ScheduleRequestAsync1Async(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// The operation name passed below is ScheduleRequestAsync1. The protocol looks up that
        /// name on this class to find the SOAP metadata, so the string must stay in step with it.
        /// </summary>
        public void ScheduleRequestAsync1Async(string userUID, string userToken, ScheduleRequestInfo model, object userState) {
            if ((this.ScheduleRequestAsync1OperationCompleted == null)) {
                this.ScheduleRequestAsync1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleRequestAsync1OperationCompleted);
            }
            // Reuses the cached ScheduleRequestAsync1 callback, with the state rules of the other
            // async calls.
            this.InvokeAsync("ScheduleRequestAsync1", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleRequestAsync1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ScheduleRequestAsync1Completed with the Results, Error, Cancelled and UserState
        /// of the finished call.
        /// </summary>
        private void OnScheduleRequestAsync1OperationCompleted(object arg) {
            if ((this.ScheduleRequestAsync1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleRequestAsync1Completed(this, new ScheduleRequestAsync1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Despite "Async" in its name, this method blocks like the others. Its event-based form is
        /// ScheduleRequestAsyncXmlAsync below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/ScheduleRequestAsyncXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ScheduleRequestAsyncXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // The operation name here must match this method's own name so Invoke finds the
            // attribute above.
            object[] results = this.Invoke("ScheduleRequestAsyncXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Returns the reply text as received, or null on a nil reply.
            return ((string)(results[0]));
        }
        
        public void ScheduleRequestAsyncXmlAsync(string userUID, string userToken, string model) {
            this.ScheduleRequestAsyncXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Runs ScheduleRequestAsyncXml in the background. The outcome goes to
        /// ScheduleRequestAsyncXmlCompleted, not to ScheduleRequestAsync1Completed.
        /// </summary>
        public void ScheduleRequestAsyncXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.ScheduleRequestAsyncXmlOperationCompleted == null)) {
                this.ScheduleRequestAsyncXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleRequestAsyncXmlOperationCompleted);
            }
            this.InvokeAsync("ScheduleRequestAsyncXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleRequestAsyncXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome silently if no handler is attached, as the other completion methods
        /// do.
        /// </summary>
        private void OnScheduleRequestAsyncXmlOperationCompleted(object arg) {
            if ((this.ScheduleRequestAsyncXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleRequestAsyncXmlCompleted(this, new ScheduleRequestAsyncXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The batch form of ScheduleRequest. It takes a ScheduleRequestMultipleInfo and returns a
        /// list of schedule results in one round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/ScheduleRequestMultiple", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ListResultOfScheduleResultInfoVZg_PRWhb ScheduleRequestMultiple(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ScheduleRequestMultipleInfo model) {
            // One Invoke sends the whole batch, so a fault or transport failure raises one
            // exception for all items.
            object[] results = this.Invoke("ScheduleRequestMultiple", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil reply gives null, so null-check before walking the list.
            return ((ListResultOfScheduleResultInfoVZg_PRWhb)(results[0]));
        }
        
        public void ScheduleRequestMultipleAsync(string userUID, string userToken, ScheduleRequestMultipleInfo model) {
            this.ScheduleRequestMultipleAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Reports through ScheduleRequestMultipleCompleted. The state object again comes back as
        /// UserState.
        /// </summary>
        public void ScheduleRequestMultipleAsync(string userUID, string userToken, ScheduleRequestMultipleInfo model, object userState) {
            if ((this.ScheduleRequestMultipleOperationCompleted == null)) {
                this.ScheduleRequestMultipleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleRequestMultipleOperationCompleted);
            }
            this.InvokeAsync("ScheduleRequestMultiple", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleRequestMultipleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in ScheduleRequestMultipleCompletedEventArgs for typed access by
        /// handlers.
        /// </summary>
        private void OnScheduleRequestMultipleOperationCompleted(object arg) {
            if ((this.ScheduleRequestMultipleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleRequestMultipleCompleted(this, new ScheduleRequestMultipleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The text form of the batch schedule call; the caller supplies and parses the XML
        /// strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/ScheduleRequestMultipleXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ScheduleRequestMultipleXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // The model string is escaped as text on the wire, so it arrives as one value rather
            // than as nested elements.
            object[] results = this.Invoke("ScheduleRequestMultipleXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        public void ScheduleRequestMultipleXmlAsync(string userUID, string userToken, string model) {
            this.ScheduleRequestMultipleXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Completion of this call is reported on the context that was current when it was started.
        /// </summary>
        public void ScheduleRequestMultipleXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.ScheduleRequestMultipleXmlOperationCompleted == null)) {
                this.ScheduleRequestMultipleXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleRequestMultipleXmlOperationCompleted);
            }
            this.InvokeAsync("ScheduleRequestMultipleXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleRequestMultipleXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only ScheduleRequestMultipleXmlCompleted receives this outcome.
        /// </summary>
        private void OnScheduleRequestMultipleXmlOperationCompleted(object arg) {
            if ((this.ScheduleRequestMultipleXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleRequestMultipleXmlCompleted(this, new ScheduleRequestMultipleXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain BaseResult rather than a model or list result, so the reply carries no
        /// schedule data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/ScheduleCancel", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseResult ScheduleCancel(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ScheduleCancelRequestInfo model) {
            // Blocks until the cancel request is answered. A fault raises an exception instead of
            // returning a BaseResult.
            object[] results = this.Invoke("ScheduleCancel", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil reply gives null, so check before reading the result.
            return ((BaseResult)(results[0]));
        }
        
        public void ScheduleCancelAsync(string userUID, string userToken, ScheduleCancelRequestInfo model) {
            this.ScheduleCancelAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Each cancel call made this way needs its own non-null state if several run at once on
        /// this client instance.
        /// </summary>
        public void ScheduleCancelAsync(string userUID, string userToken, ScheduleCancelRequestInfo model, object userState) {
            if ((this.ScheduleCancelOperationCompleted == null)) {
                this.ScheduleCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleCancelOperationCompleted);
            }
            this.InvokeAsync("ScheduleCancel", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ScheduleCancelCompleted with the outcome of the cancel request.
        /// </summary>
        private void OnScheduleCancelOperationCompleted(object arg) {
            if ((this.ScheduleCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleCancelCompleted(this, new ScheduleCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The text form of ScheduleCancel, taking the cancel request as a string and returning the
        /// reply text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/ScheduleCancelXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ScheduleCancelXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            object[] results = this.Invoke("ScheduleCancelXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        public void ScheduleCancelXmlAsync(string userUID, string userToken, string model) {
            this.ScheduleCancelXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Uses the ScheduleCancelXml operation and its own callback field, apart from the
        /// object-form cancel.
        /// </summary>
        public void ScheduleCancelXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.ScheduleCancelXmlOperationCompleted == null)) {
                this.ScheduleCancelXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleCancelXmlOperationCompleted);
            }
            this.InvokeAsync("ScheduleCancelXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.ScheduleCancelXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only ScheduleCancelXmlCompleted receives this outcome.
        /// </summary>
        private void OnScheduleCancelXmlOperationCompleted(object arg) {
            if ((this.ScheduleCancelXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleCancelXmlCompleted(this, new ScheduleCancelXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a schedule result for a query and returns the same result type that
        /// ScheduleRequest returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/GetExamRequestScheduleRes" +
            "ult", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ModelResultOfScheduleResultInfoVZg_PRWhb GetExamRequestScheduleResult(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamRequestScheduleResultQuery model) {
            // The ExamRequestScheduleResultQuery is serialized as the model element; a null query
            // is sent as nil.
            object[] results = this.Invoke("GetExamRequestScheduleResult", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil reply yields null, so null-check before reading the result.
            return ((ModelResultOfScheduleResultInfoVZg_PRWhb)(results[0]));
        }
        
        public void GetExamRequestScheduleResultAsync(string userUID, string userToken, ExamRequestScheduleResultQuery model) {
            this.GetExamRequestScheduleResultAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Completion goes through GetExamRequestScheduleResultCompleted, with the caller's state
        /// as UserState.
        /// </summary>
        public void GetExamRequestScheduleResultAsync(string userUID, string userToken, ExamRequestScheduleResultQuery model, object userState) {
            if ((this.GetExamRequestScheduleResultOperationCompleted == null)) {
                this.GetExamRequestScheduleResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleResultOperationCompleted);
            }
            this.InvokeAsync("GetExamRequestScheduleResult", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// A null Error together with Cancelled false marks a call that ran to the end.
        /// </summary>
        private void OnGetExamRequestScheduleResultOperationCompleted(object arg) {
            if ((this.GetExamRequestScheduleResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequestScheduleResultCompleted(this, new GetExamRequestScheduleResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string form of the result lookup; the query and the answer travel as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/GetExamRequestScheduleRes" +
            "ultXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetExamRequestScheduleResultXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // Blocks the caller, like the other synchronous wrappers in this class.
            object[] results = this.Invoke("GetExamRequestScheduleResultXml", new object[] {
                        userUID,
                        userToken,
                        model});
            return ((string)(results[0]));
        }
        
        public void GetExamRequestScheduleResultXmlAsync(string userUID, string userToken, string model) {
            this.GetExamRequestScheduleResultXmlAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Caches its callback in a field of its own, so the string-form and object-form result
        /// lookups raise separate events.
        /// </summary>
        public void GetExamRequestScheduleResultXmlAsync(string userUID, string userToken, string model, object userState) {
            if ((this.GetExamRequestScheduleResultXmlOperationCompleted == null)) {
                this.GetExamRequestScheduleResultXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleResultXmlOperationCompleted);
            }
            this.InvokeAsync("GetExamRequestScheduleResultXml", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleResultXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only GetExamRequestScheduleResultXmlCompleted receives this outcome.
        /// </summary>
        private void OnGetExamRequestScheduleResultXmlOperationCompleted(object arg) {
            if ((this.GetExamRequestScheduleResultXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequestScheduleResultXmlCompleted(this, new GetExamRequestScheduleResultXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a paged list result. The ExamRequestScheduleInfoQuery model controls which page
        /// of exam entries the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/GetExamRequestScheduleInf" +
            "oList", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PageListResultOfPatientVisitExam50dN0FQm GetExamRequestScheduleInfoList(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExamRequestScheduleInfoQuery model) {
            // One Invoke fetches one page. Reading further pages takes further calls with an
            // updated query.
            object[] results = this.Invoke("GetExamRequestScheduleInfoList", new object[] {
                        userUID,
                        userToken,
                        model});
            // A nil reply gives null rather than an empty page, so callers must check before
            // reading the items.
            return ((PageListResultOfPatientVisitExam50dN0FQm)(results[0]));
        }
        
        public void GetExamRequestScheduleInfoListAsync(string userUID, string userToken, ExamRequestScheduleInfoQuery model) {
            this.GetExamRequestScheduleInfoListAsync(userUID, userToken, model, null);
        }
        
        /// <summary>
        /// Runs the paged lookup in the background. Pages for different queries can be told apart
        /// only by giving each call its own state object.
        /// </summary>
        public void GetExamRequestScheduleInfoListAsync(string userUID, string userToken, ExamRequestScheduleInfoQuery model, object userState) {
            if ((this.GetExamRequestScheduleInfoListOperationCompleted == null)) {
                this.GetExamRequestScheduleInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequestScheduleInfoListOperationCompleted);
            }
            this.InvokeAsync("GetExamRequestScheduleInfoList", new object[] {
                        userUID,
                        userToken,
                        model}, this.GetExamRequestScheduleInfoListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetExamRequestScheduleInfoListCompleted with the page, error, cancellation flag
        /// and state.
        /// </summary>
        private void OnGetExamRequestScheduleInfoListOperationCompleted(object arg) {
            if ((this.GetExamRequestScheduleInfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequestScheduleInfoListCompleted(this, new GetExamRequestScheduleInfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string form of the paged lookup; the query and the page travel as XML text that the
        /// caller handles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service-vendor.example/IMCIS/BusinessService/IExam/GetExamRequestScheduleInf" +
            "oListXml", RequestNamespace="http://www.service-vendor.example/IMCIS/BusinessService", ResponseNamespace="http://www.service-vendor.example/IMCIS/BusinessService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetExamRequestScheduleInfoListXml(string userUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string model) {
            // The model string is escaped as text on the wire, as in the other Xml methods.
            object[] results = this.Invoke("GetExamRequestScheduleInfoListXml", new object[] {
                        userUID,
                        userToken,
                        model});
            // Returns the page text unparsed, or null on a nil reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null state, so overlapping calls of this kind cannot be told apart in their
        /// completed events.
        /// </summary>
        public void GetExamRequestScheduleInfoListXmlAsync(string userUID, string userToken, string model) {
            this.GetExamRequestScheduleInfoListXmlAsync(userUID, userToken, model, null);
        }
    }
}

#pragma warning restore 1591
