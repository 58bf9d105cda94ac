/*
 * Client-side SOAP operations for conventions, their health-system logins, clinics and clinic
 * access, and treatments, each offered as a blocking call and as an event-based asynchronous call
 * on the SoapHttpClientProtocol base. A blocking method passes its operation name and an argument
 * array to Invoke, which serializes them as a wrapped, literal SOAP request, attaches the
 * AutenticationSoapHeaderValue member as a header, and returns the response values as an object
 * array whose first slot is cast to the result type. An asynchronous method creates one
 * SendOrPostCallback per operation on first use, caches it, and hands it to InvokeAsync. When the
 * request finishes, the matching private handler copies the base class's completion data into an
 * operation-specific event argument and raises the public Completed event. Every get operation
 * returns raw bytes carried as base64, while the write operations send typed DataTables and return
 * an int, a string or a long.
 */
namespace Dordebex.ServiceData {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ServiceData : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts setConventions without blocking the caller; the outcome is delivered later
        /// through setConventionsCompleted, which the handler below raises. The userState object is
        /// returned untouched in the event arguments, so a caller running several requests at once
        /// can match each completion to its request.
        /// </summary>
        public void setConventionsAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsDataTable dt, object userState) {
            // The callback is built only on the first asynchronous call and kept in this field;
            // every later call reuses the same delegate rather than allocating a new one per
            // request.
            if ((this.setConventionsOperationCompleted == null)) {
                // The delegate targets the private handler below, which the base class invokes on
                // the synchronization context that was current when InvokeAsync was called, so a
                // UI caller gets its completion back on its own thread.
                this.setConventionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConventionsOperationCompleted);
            }
            // The operation name must match a method of this class that carries the
            // SoapDocumentMethod attribute, because the base class takes the serialization
            // metadata from that method. The array must follow that method's parameter order, here
            // logInfo and then dt, or the values are written under the wrong element names.
            this.InvokeAsync("setConventions", new object[] {
                        logInfo,
                        dt}, this.setConventionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// SendOrPostCallback passes its payload as object, so this handler receives the
        /// InvokeCompletedEventArgs built by the base class and republishes it as
        /// setConventionsCompletedEventArgs.
        /// </summary>
        private void OnsetConventionsOperationCompleted(object arg) {
            // Without subscribers the completion is dropped, including any Error it carries, so a
            // failed asynchronous call goes unnoticed unless someone handles the event.
            if ((this.setConventionsCompleted != null)) {
                // The cast expects the InvokeCompletedEventArgs that InvokeAsync hands to its
                // callback; any other payload would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the response values, Error the exception when the request failed,
                // and Cancelled whether it was stopped; handlers should check Error and Cancelled
                // before relying on Results.
                this.setConventionsCompleted(this, new setConventionsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Blocking call that sends only logInfo and returns the response as a byte array. The
        /// return attribute tells the XML serializer that the response element holds base64Binary
        /// text, which it decodes into bytes; this class does not interpret those bytes. The
        /// SoapHeader attribute puts the AutenticationSoapHeaderValue member into the request's
        /// SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getConventionsHealthSystemLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getConventionsHealthSystemLogin(Dordebex.ServiceData.logInfo logInfo) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault from the
            // server is raised as SoapException and a transport failure as WebException, so in
            // either case nothing is returned.
            object[] results = this.Invoke("getConventionsHealthSystemLogin", new object[] {
                        logInfo});
            // The response carries one return value, in slot zero; if it deserializes as null, the
            // cast yields null rather than an empty array, so callers should test for null before
            // reading the bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The base class needs a distinct state object for each pending
        /// asynchronous call, so a second call through this overload before the first completes
        /// throws InvalidOperationException; use the userState overload for overlapping calls.
        /// </summary>
        public void getConventionsHealthSystemLoginAsync(Dordebex.ServiceData.logInfo logInfo) {
            this.getConventionsHealthSystemLoginAsync(logInfo, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as setConventionsAsync, but with its own cached
        /// delegate, so completions of different operations never share a handler or an event.
        /// </summary>
        public void getConventionsHealthSystemLoginAsync(Dordebex.ServiceData.logInfo logInfo, object userState) {
            if ((this.getConventionsHealthSystemLoginOperationCompleted == null)) {
                this.getConventionsHealthSystemLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConventionsHealthSystemLoginOperationCompleted);
            }
            // The single-element array matches the one parameter of
            // getConventionsHealthSystemLogin; adding a parameter to the blocking method means
            // adding the value here in the same position.
            this.InvokeAsync("getConventionsHealthSystemLogin", new object[] {
                        logInfo}, this.getConventionsHealthSystemLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getConventionsHealthSystemLoginCompleted. On success, the first element of
        /// Results is the decoded byte array that the blocking call would have returned.
        /// </summary>
        private void OngetConventionsHealthSystemLoginOperationCompleted(object arg) {
            if ((this.getConventionsHealthSystemLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments carry the raw Results array; the typed event argument class
                // is what exposes it to handlers.
                this.getConventionsHealthSystemLoginCompleted(this, new getConventionsHealthSystemLoginCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        // ----------------------------------------------------- CONVENTIONS HEALTHSYSTEM LOGIN
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getConventionsHealthSystemLoginByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getConventionsHealthSystemLoginByID(Dordebex.ServiceData.logInfo logInfo, string convencaoId) {
            // Reads health-system logins for one convention. The convencaoId string is sent as is,
            // with no check here for null or empty values, so any filtering happens on the server.
            object[] results = this.Invoke("getConventionsHealthSystemLoginByID", new object[] {
                        logInfo,
                        convencaoId});
            // As with the other reads, slot zero holds the base64-decoded response and may be
            // null.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Overload without a state object; it allows only one pending call at a time, as described
        /// for the login read above.
        /// </summary>
        public void getConventionsHealthSystemLoginByIDAsync(Dordebex.ServiceData.logInfo logInfo, string convencaoId) {
            this.getConventionsHealthSystemLoginByIDAsync(logInfo, convencaoId, null);
        }
        
        /// <summary>
        /// userState is stored by the base class with the pending request and comes back in
        /// getConventionsHealthSystemLoginByIDCompletedEventArgs, which also makes it usable as the
        /// key for cancelling this specific call.
        /// </summary>
        public void getConventionsHealthSystemLoginByIDAsync(Dordebex.ServiceData.logInfo logInfo, string convencaoId, object userState) {
            if ((this.getConventionsHealthSystemLoginByIDOperationCompleted == null)) {
                this.getConventionsHealthSystemLoginByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConventionsHealthSystemLoginByIDOperationCompleted);
            }
            // Array order is logInfo then convencaoId, matching the blocking method; swapping them
            // would put the id under the logInfo element and fail serialization, because the types
            // differ.
            this.InvokeAsync("getConventionsHealthSystemLoginByID", new object[] {
                        logInfo,
                        convencaoId}, this.getConventionsHealthSystemLoginByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to getConventionsHealthSystemLoginByIDCompleted; the handler runs on
        /// the caller's captured context, not on a network thread.
        /// </summary>
        private void OngetConventionsHealthSystemLoginByIDOperationCompleted(object arg) {
            if ((this.getConventionsHealthSystemLoginByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event argument object is created for each completion, so handlers may keep
                // it without it being overwritten by later calls.
                this.getConventionsHealthSystemLoginByIDCompleted(this, new getConventionsHealthSystemLoginByIDCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <summary>
        /// Reads health-system logins for one clinic. It has the same shape as the by-convention
        /// read but sends clinicId, so the two lookups differ only in which key the server filters
        /// by.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getConventionsHealthSystemLoginByClinicID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getConventionsHealthSystemLoginByClinicID(Dordebex.ServiceData.logInfo logInfo, string clinicId) {
            // The request element gets two children, logInfo and clinicId, in this order, because
            // of the wrapped parameter style.
            object[] results = this.Invoke("getConventionsHealthSystemLoginByClinicID", new object[] {
                        logInfo,
                        clinicId});
            // The byte array is returned exactly as decoded; turning it into rows is the caller's
            // job.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// A null userState again limits this operation to one outstanding asynchronous call per
        /// proxy instance.
        /// </summary>
        public void getConventionsHealthSystemLoginByClinicIDAsync(Dordebex.ServiceData.logInfo logInfo, string clinicId) {
            this.getConventionsHealthSystemLoginByClinicIDAsync(logInfo, clinicId, null);
        }
        
        /// <summary>
        /// Same flow as the other asynchronous starters: cache the callback if needed, then queue
        /// the request with the caller's state object.
        /// </summary>
        public void getConventionsHealthSystemLoginByClinicIDAsync(Dordebex.ServiceData.logInfo logInfo, string clinicId, object userState) {
            if ((this.getConventionsHealthSystemLoginByClinicIDOperationCompleted == null)) {
                this.getConventionsHealthSystemLoginByClinicIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConventionsHealthSystemLoginByClinicIDOperationCompleted);
            }
            // The operation name string ties this request to
            // getConventionsHealthSystemLoginByClinicID; renaming that method without changing
            // this string breaks the lookup at run time.
            this.InvokeAsync("getConventionsHealthSystemLoginByClinicID", new object[] {
                        logInfo,
                        clinicId}, this.getConventionsHealthSystemLoginByClinicIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the clinic-based login read to
        /// getConventionsHealthSystemLoginByClinicIDCompleted subscribers, or drops it when there
        /// are none.
        /// </summary>
        private void OngetConventionsHealthSystemLoginByClinicIDOperationCompleted(object arg) {
            if ((this.getConventionsHealthSystemLoginByClinicIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConventionsHealthSystemLoginByClinicIDCompleted(this, new getConventionsHealthSystemLoginByClinicIDCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <summary>
        /// Sends a typed DataTable of health-system login rows and returns the int the service
        /// reports. The table is serialized to XML by the base class, so its schema must match what
        /// the service expects; the meaning of the returned number is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setConventionsHealthSystemLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setConventionsHealthSystemLogin(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsHealthSystemLoginDataTable dt) {
            // The DataTable goes out with its rows; nothing here filters rows by state or checks
            // that the table is non-empty before sending.
            object[] results = this.Invoke("setConventionsHealthSystemLogin", new object[] {
                        logInfo,
                        dt});
            // The int is unboxed straight from slot zero, so the response must contain a value; a
            // missing result would fail the unboxing instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without state; only one pending call of this kind per proxy when used.
        /// </summary>
        public void setConventionsHealthSystemLoginAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsHealthSystemLoginDataTable dt) {
            this.setConventionsHealthSystemLoginAsync(logInfo, dt, null);
        }
        
        /// <summary>
        /// Writes run asynchronously the same way as reads: the DataTable is serialized when the
        /// base class sends the request, not when this method returns.
        /// </summary>
        public void setConventionsHealthSystemLoginAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsHealthSystemLoginDataTable dt, object userState) {
            if ((this.setConventionsHealthSystemLoginOperationCompleted == null)) {
                this.setConventionsHealthSystemLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConventionsHealthSystemLoginOperationCompleted);
            }
            // Because dt is captured in the argument array, changing the table before the request
            // is sent can change what the server receives.
            this.InvokeAsync("setConventionsHealthSystemLogin", new object[] {
                        logInfo,
                        dt}, this.setConventionsHealthSystemLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setConventionsHealthSystemLoginCompleted; on success, the first element of
        /// Results is the boxed int that the blocking method would have returned.
        /// </summary>
        private void OnsetConventionsHealthSystemLoginOperationCompleted(object arg) {
            if ((this.setConventionsHealthSystemLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setConventionsHealthSystemLoginCompleted(this, new setConventionsHealthSystemLoginCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        // ----------------------------------------------------- CONVENTIONS CLINICS
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getConventionsClinicsByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getConventionsClinicsByID(Dordebex.ServiceData.logInfo logInfo, string convencaoId) {
            // Reads the clinics attached to one convention, identified by the convencaoId string,
            // and returns the response bytes as decoded from base64.
            object[] results = this.Invoke("getConventionsClinicsByID", new object[] {
                        logInfo,
                        convencaoId});
            // May be null when the response element is empty or nil; the cast does not replace it
            // with an empty array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The null-state overload; overlapping calls need distinct state objects.
        /// </summary>
        public void getConventionsClinicsByIDAsync(Dordebex.ServiceData.logInfo logInfo, string convencaoId) {
            this.getConventionsClinicsByIDAsync(logInfo, convencaoId, null);
        }
        
        /// <summary>
        /// Starts the clinics-by-convention read and returns immediately; results come through
        /// getConventionsClinicsByIDCompleted.
        /// </summary>
        public void getConventionsClinicsByIDAsync(Dordebex.ServiceData.logInfo logInfo, string convencaoId, object userState) {
            if ((this.getConventionsClinicsByIDOperationCompleted == null)) {
                this.getConventionsClinicsByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConventionsClinicsByIDOperationCompleted);
            }
            // Array order logInfo, convencaoId must stay aligned with getConventionsClinicsByID.
            this.InvokeAsync("getConventionsClinicsByID", new object[] {
                        logInfo,
                        convencaoId}, this.getConventionsClinicsByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion data on unchanged in a
        /// getConventionsClinicsByIDCompletedEventArgs.
        /// </summary>
        private void OngetConventionsClinicsByIDOperationCompleted(object arg) {
            if ((this.getConventionsClinicsByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConventionsClinicsByIDCompleted(this, new getConventionsClinicsByIDCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <summary>
        /// Writes convention-clinic rows from a typed ConventionsClinicsDataTable and returns the
        /// int reported by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setConventionsClinics", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setConventionsClinics(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsClinicsDataTable dt) {
            // A server-side failure raises a SoapException here, so callers must not assume the
            // rows were saved when an exception is thrown.
            object[] results = this.Invoke("setConventionsClinics", new object[] {
                        logInfo,
                        dt});
            // Unboxed directly from slot zero; the result type here must stay int, matching the
            // declared return type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null state object; one outstanding call per proxy.
        /// </summary>
        public void setConventionsClinicsAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsClinicsDataTable dt) {
            this.setConventionsClinicsAsync(logInfo, dt, null);
        }
        
        /// <summary>
        /// The DataTable is serialized when the queued request runs; keep it unchanged until the
        /// completion event arrives.
        /// </summary>
        public void setConventionsClinicsAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsClinicsDataTable dt, object userState) {
            if ((this.setConventionsClinicsOperationCompleted == null)) {
                this.setConventionsClinicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConventionsClinicsOperationCompleted);
            }
            // The state object passed here is the one returned in
            // setConventionsClinicsCompletedEventArgs.
            this.InvokeAsync("setConventionsClinics", new object[] {
                        logInfo,
                        dt}, this.setConventionsClinicsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setConventionsClinicsCompleted; Error carries any SoapException or transport
        /// failure from the asynchronous request.
        /// </summary>
        private void OnsetConventionsClinicsOperationCompleted(object arg) {
            if ((this.setConventionsClinicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setConventionsClinicsCompleted(this, new setConventionsClinicsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        // ----------------------------------------------------- CONVENTIONS CLINICS ACCESS
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getConventionsClinicsAccessByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getConventionsClinicsAccessByID(Dordebex.ServiceData.logInfo logInfo, string convencaoId) {
            // Reads the clinic access entries for one convention and returns them as decoded
            // bytes, in the same form as the clinics read.
            object[] results = this.Invoke("getConventionsClinicsAccessByID", new object[] {
                        logInfo,
                        convencaoId});
            // Slot zero may be null; callers decide how to treat an empty reply.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload; with a null state, overlapping calls throw.
        /// </summary>
        public void getConventionsClinicsAccessByIDAsync(Dordebex.ServiceData.logInfo logInfo, string convencaoId) {
            this.getConventionsClinicsAccessByIDAsync(logInfo, convencaoId, null);
        }
        
        /// <summary>
        /// Follows the shared asynchronous pattern with its own cached callback field.
        /// </summary>
        public void getConventionsClinicsAccessByIDAsync(Dordebex.ServiceData.logInfo logInfo, string convencaoId, object userState) {
            if ((this.getConventionsClinicsAccessByIDOperationCompleted == null)) {
                this.getConventionsClinicsAccessByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConventionsClinicsAccessByIDOperationCompleted);
            }
            // Sends logInfo and convencaoId in the order declared by
            // getConventionsClinicsAccessByID.
            this.InvokeAsync("getConventionsClinicsAccessByID", new object[] {
                        logInfo,
                        convencaoId}, this.getConventionsClinicsAccessByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to getConventionsClinicsAccessByIDCompleted, which runs on the context captured
        /// at InvokeAsync.
        /// </summary>
        private void OngetConventionsClinicsAccessByIDOperationCompleted(object arg) {
            if ((this.getConventionsClinicsAccessByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConventionsClinicsAccessByIDCompleted(this, new getConventionsClinicsAccessByIDCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <summary>
        /// Writes clinic access rows from a ConventionsClinicsAccessDataTable; like the other
        /// convention writes, it returns an int whose meaning is set by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setConventionsClinicsAccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setConventionsClinicsAccess(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsClinicsAccessDataTable dt) {
            // A blocking request; on the UI thread it freezes the interface until the server
            // answers, and the asynchronous overloads avoid that.
            object[] results = this.Invoke("setConventionsClinicsAccess", new object[] {
                        logInfo,
                        dt});
            // The int is unboxed from slot zero; a null value here throws rather than yielding
            // zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null state; only one such call can be pending.
        /// </summary>
        public void setConventionsClinicsAccessAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsClinicsAccessDataTable dt) {
            this.setConventionsClinicsAccessAsync(logInfo, dt, null);
        }
        
        /// <summary>
        /// Queues the access write; the completion arrives through
        /// setConventionsClinicsAccessCompleted.
        /// </summary>
        public void setConventionsClinicsAccessAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.ConventionsClinicsAccessDataTable dt, object userState) {
            if ((this.setConventionsClinicsAccessOperationCompleted == null)) {
                this.setConventionsClinicsAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConventionsClinicsAccessOperationCompleted);
            }
            // The argument order logInfo, dt must match the blocking method's parameters.
            this.InvokeAsync("setConventionsClinicsAccess", new object[] {
                        logInfo,
                        dt}, this.setConventionsClinicsAccessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setConventionsClinicsAccessCompleted when at least one handler is attached.
        /// </summary>
        private void OnsetConventionsClinicsAccessOperationCompleted(object arg) {
            if ((this.setConventionsClinicsAccessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setConventionsClinicsAccessCompleted(this, new setConventionsClinicsAccessCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        // ----------------------------------------------------- TREATMENTS
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTreatments4Grid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getTreatments4Grid(Dordebex.ServiceData.logInfo logInfo) {
            // Reads treatments for a grid. Only logInfo is sent, so the server alone decides which
            // rows and columns the returned bytes contain.
            object[] results = this.Invoke("getTreatments4Grid", new object[] {
                        logInfo});
            // The decoded base64 payload from slot zero, possibly null.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; overlapping grid reads need the userState version.
        /// </summary>
        public void getTreatments4GridAsync(Dordebex.ServiceData.logInfo logInfo) {
            this.getTreatments4GridAsync(logInfo, null);
        }
        
        /// <summary>
        /// Starts the grid read without blocking, for example while a form loads; the result comes
        /// through getTreatments4GridCompleted.
        /// </summary>
        public void getTreatments4GridAsync(Dordebex.ServiceData.logInfo logInfo, object userState) {
            if ((this.getTreatments4GridOperationCompleted == null)) {
                this.getTreatments4GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTreatments4GridOperationCompleted);
            }
            // The single argument must match getTreatments4Grid's only parameter.
            this.InvokeAsync("getTreatments4Grid", new object[] {
                        logInfo}, this.getTreatments4GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the grid read result to getTreatments4GridCompleted subscribers, or drops it
        /// when there are none.
        /// </summary>
        private void OngetTreatments4GridOperationCompleted(object arg) {
            if ((this.getTreatments4GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTreatments4GridCompleted(this, new getTreatments4GridCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTreatments4Combo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getTreatments4Combo(Dordebex.ServiceData.logInfo logInfo, bool justActives) {
            // justActives is sent as an XML boolean; the filtering it controls is applied by the
            // server, not here.
            object[] results = this.Invoke("getTreatments4Combo", new object[] {
                        logInfo,
                        justActives});
            // Slot zero holds the decoded bytes for the combo data, or null.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload; with a null state, one pending call per proxy.
        /// </summary>
        public void getTreatments4ComboAsync(Dordebex.ServiceData.logInfo logInfo, bool justActives) {
            this.getTreatments4ComboAsync(logInfo, justActives, null);
        }
        
        /// <summary>
        /// Asynchronous combo read with its own cached callback; its completion never reaches the
        /// grid handler even when both run at once.
        /// </summary>
        public void getTreatments4ComboAsync(Dordebex.ServiceData.logInfo logInfo, bool justActives, object userState) {
            if ((this.getTreatments4ComboOperationCompleted == null)) {
                this.getTreatments4ComboOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTreatments4ComboOperationCompleted);
            }
            // Order logInfo, justActives follows getTreatments4Combo's parameters; the bool is
            // boxed into the object array.
            this.InvokeAsync("getTreatments4Combo", new object[] {
                        logInfo,
                        justActives}, this.getTreatments4ComboOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTreatments4ComboCompleted with the response and the caller's userState.
        /// </summary>
        private void OngetTreatments4ComboOperationCompleted(object arg) {
            if ((this.getTreatments4ComboCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTreatments4ComboCompleted(this, new getTreatments4ComboCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTreatmentsBySpeciality", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getTreatmentsBySpeciality(Dordebex.ServiceData.logInfo logInfo, string speciality, string convencao, string staffId) {
            // Filters treatments by speciality, convencao and staffId, all sent as strings. For
            // example, getTreatmentsBySpeciality(info, "S1", "C2", "7") sends [info, "S1", "C2",
            // "7"], and the serializer writes each value under the element named after the
            // parameter at the same position.
            object[] results = this.Invoke("getTreatmentsBySpeciality", new object[] {
                        logInfo,
                        speciality,
                        convencao,
                        staffId});
            // The response is a single decoded byte array in slot zero.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Overload forwarding the three filters with a null state; overlapping calls throw.
        /// </summary>
        public void getTreatmentsBySpecialityAsync(Dordebex.ServiceData.logInfo logInfo, string speciality, string convencao, string staffId) {
            this.getTreatmentsBySpecialityAsync(logInfo, speciality, convencao, staffId, null);
        }
        
        /// <summary>
        /// Same filters as the blocking call, run asynchronously; the result comes through
        /// getTreatmentsBySpecialityCompleted.
        /// </summary>
        public void getTreatmentsBySpecialityAsync(Dordebex.ServiceData.logInfo logInfo, string speciality, string convencao, string staffId, object userState) {
            if ((this.getTreatmentsBySpecialityOperationCompleted == null)) {
                this.getTreatmentsBySpecialityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTreatmentsBySpecialityOperationCompleted);
            }
            // The four arguments must stay in the order logInfo, speciality, convencao, staffId;
            // because three are strings, swapping two of them still serializes, but the server
            // would receive the values under the wrong names.
            this.InvokeAsync("getTreatmentsBySpeciality", new object[] {
                        logInfo,
                        speciality,
                        convencao,
                        staffId}, this.getTreatmentsBySpecialityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion for the speciality-filtered read; Results holds the byte array on
        /// success.
        /// </summary>
        private void OngetTreatmentsBySpecialityOperationCompleted(object arg) {
            if ((this.getTreatmentsBySpecialityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTreatmentsBySpecialityCompleted(this, new getTreatmentsBySpecialityCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTreatments4Plan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getTreatments4Plan(Dordebex.ServiceData.logInfo logInfo, string pricesID) {
            // Reads treatments for a plan keyed by pricesID, a string passed through without local
            // checks.
            object[] results = this.Invoke("getTreatments4Plan", new object[] {
                        logInfo,
                        pricesID});
            // Decoded bytes from slot zero, or null.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; one pending plan read per proxy.
        /// </summary>
        public void getTreatments4PlanAsync(Dordebex.ServiceData.logInfo logInfo, string pricesID) {
            this.getTreatments4PlanAsync(logInfo, pricesID, null);
        }
        
        /// <summary>
        /// Uses its own cached callback and the caller's state object.
        /// </summary>
        public void getTreatments4PlanAsync(Dordebex.ServiceData.logInfo logInfo, string pricesID, object userState) {
            if ((this.getTreatments4PlanOperationCompleted == null)) {
                this.getTreatments4PlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTreatments4PlanOperationCompleted);
            }
            // Order logInfo, pricesID matches getTreatments4Plan.
            this.InvokeAsync("getTreatments4Plan", new object[] {
                        logInfo,
                        pricesID}, this.getTreatments4PlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTreatments4PlanCompleted with a new event argument object.
        /// </summary>
        private void OngetTreatments4PlanOperationCompleted(object arg) {
            if ((this.getTreatments4PlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTreatments4PlanCompleted(this, new getTreatments4PlanCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/insertTreatments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertTreatments(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt) {
            // Inserts the rows of a TreatmentsDataTable and returns a string, unlike the int
            // returned by the convention writes; what the string holds is defined by the service.
            object[] results = this.Invoke("insertTreatments", new object[] {
                        logInfo,
                        dt});
            // The string is cast from slot zero, so a null response gives null rather than an
            // exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null state; overlapping inserts throw.
        /// </summary>
        public void insertTreatmentsAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt) {
            this.insertTreatmentsAsync(logInfo, dt, null);
        }
        
        /// <summary>
        /// Queues the insert; the DataTable is read when the request is serialized, so keep it
        /// unchanged until completion.
        /// </summary>
        public void insertTreatmentsAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt, object userState) {
            if ((this.insertTreatmentsOperationCompleted == null)) {
                this.insertTreatmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertTreatmentsOperationCompleted);
            }
            // Order logInfo, dt must match insertTreatments.
            this.InvokeAsync("insertTreatments", new object[] {
                        logInfo,
                        dt}, this.insertTreatmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises insertTreatmentsCompleted; Results holds the returned string on success.
        /// </summary>
        private void OninsertTreatmentsOperationCompleted(object arg) {
            if ((this.insertTreatmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertTreatmentsCompleted(this, new insertTreatmentsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateTreatments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long updateTreatments(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt) {
            // Sends the same TreatmentsDataTable type as the insert, but to updateTreatments, and
            // returns a long; the two operations differ only in the server method that handles
            // them.
            object[] results = this.Invoke("updateTreatments", new object[] {
                        logInfo,
                        dt});
            // The long is unboxed from slot zero, so the value must be present and of type long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null state; one pending update per proxy.
        /// </summary>
        public void updateTreatmentsAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt) {
            this.updateTreatmentsAsync(logInfo, dt, null);
        }
        
        /// <summary>
        /// Starts the update asynchronously with its own cached callback.
        /// </summary>
        public void updateTreatmentsAsync(Dordebex.ServiceData.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt, object userState) {
            if ((this.updateTreatmentsOperationCompleted == null)) {
                this.updateTreatmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateTreatmentsOperationCompleted);
            }
            // Order logInfo, dt matches updateTreatments.
            this.InvokeAsync("updateTreatments", new object[] {
                        logInfo,
                        dt}, this.updateTreatmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateTreatmentsCompleted; Error holds any failure of the asynchronous update.
        /// </summary>
        private void OnupdateTreatmentsOperationCompleted(object arg) {
            if ((this.updateTreatmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateTreatmentsCompleted(this, new updateTreatmentsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTreatmentsByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getTreatmentsByID(Dordebex.ServiceData.logInfo logInfo, string id) {
            // Reads one treatment by the id string and returns the decoded bytes; the id is passed
            // through without validation.
            object[] results = this.Invoke("getTreatmentsByID", new object[] {
                        logInfo,
                        id});
            // Slot zero may be null when nothing is returned.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; only one such call can be pending.
        /// </summary>
        public void getTreatmentsByIDAsync(Dordebex.ServiceData.logInfo logInfo, string id) {
            this.getTreatmentsByIDAsync(logInfo, id, null);
        }
        
        /// <summary>
        /// Asynchronous read by id through the shared pattern.
        /// </summary>
        public void getTreatmentsByIDAsync(Dordebex.ServiceData.logInfo logInfo, string id, object userState) {
            if ((this.getTreatmentsByIDOperationCompleted == null)) {
                this.getTreatmentsByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTreatmentsByIDOperationCompleted);
            }
            // Order logInfo, id matches getTreatmentsByID.
            this.InvokeAsync("getTreatmentsByID", new object[] {
                        logInfo,
                        id}, this.getTreatmentsByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTreatmentsByIDCompleted when subscribed.
        /// </summary>
        private void OngetTreatmentsByIDOperationCompleted(object arg) {
            if ((this.getTreatmentsByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTreatmentsByIDCompleted(this, new getTreatmentsByIDCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTreatmentsType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getTreatmentsType(Dordebex.ServiceData.logInfo logInfo) {
            // Reads the treatment types with only logInfo as input; the rows returned depend
            // entirely on the server.
            object[] results = this.Invoke("getTreatmentsType", new object[] {
                        logInfo});
            // The decoded byte array in slot zero, or null.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; overlapping calls need distinct state objects.
        /// </summary>
        public void getTreatmentsTypeAsync(Dordebex.ServiceData.logInfo logInfo) {
            this.getTreatmentsTypeAsync(logInfo, null);
        }
        
        /// <summary>
        /// Starts the type read asynchronously with its own cached callback.
        /// </summary>
        public void getTreatmentsTypeAsync(Dordebex.ServiceData.logInfo logInfo, object userState) {
            if ((this.getTreatmentsTypeOperationCompleted == null)) {
                this.getTreatmentsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTreatmentsTypeOperationCompleted);
            }
            // The single argument must match getTreatmentsType's only parameter.
            this.InvokeAsync("getTreatmentsType", new object[] {
                        logInfo}, this.getTreatmentsTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTreatmentsTypeCompleted with the response, any error, the cancellation flag
        /// and the caller's userState.
        /// </summary>
        private void OngetTreatmentsTypeOperationCompleted(object arg) {
            if ((this.getTreatmentsTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTreatmentsTypeCompleted(this, new getTreatmentsTypeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
    }
}
