/*
 * Gives callers access to the device's system-management SOAP operations for way params, way
 * filters, way counts and hot-button assignments through a WCF ClientBase proxy. Each operation
 * has an explicit interface member that passes a wrapped message to base.Channel, and a public
 * member that puts the caller's request into its matching *1 message, calls the interface member,
 * and returns the inner response. Begin/End pairs follow the IAsyncResult pattern, so every End
 * call needs the IAsyncResult returned by its own Begin call. The XAsync methods instead go
 * through ClientBase.InvokeAsync, using three per-operation delegates cached in fields, and report
 * back by raising the matching Completed event.
 */
namespace BLive.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        
        /// <summary>
        /// Explicit interface member that hands the wrapped request straight to the channel. It can
        /// only be reached through a SystemManagementService_v1_1 reference, which is why the
        /// public overloads cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetWayParams(getWayParamsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWayParams(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: builds a getWayParamsRequest1, sets its getWayParamsRequest
        /// member to the caller's object and starts the call. The callback and asyncState pass
        /// through unchanged, so the callback receives the same IAsyncResult that is returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWayParams(getWayParamsRequest getWayParamsRequest, System.AsyncCallback callback, object asyncState) {
            getWayParamsRequest1 inValue = new getWayParamsRequest1();
            inValue.getWayParamsRequest = getWayParamsRequest;
            // Explicit interface members cannot be called on this directly, so the cast is needed
            // to reach the member that forwards to the channel.
            return ((SystemManagementService_v1_1)(this)).BegingetWayParams(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call; errors raised while the operation ran are rethrown from this
        /// End call rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayParamsResponse1 SystemManagementService_v1_1.EndgetWayParams(System.IAsyncResult result) {
            return base.Channel.EndgetWayParams(result);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BegingetWayParams on this client and strips the
        /// getWayParamsResponse1 wrapper, returning only its getWayParamsResponse member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getWayParamsResponse EndgetWayParams(System.IAsyncResult result) {
            getWayParamsResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetWayParams(result);
            return retVal.getWayParamsResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. ClientBase passes back the object[] built in
        /// getWayParamsAsync, whose element 0 is the request, so the cast restores the caller's
        /// typed request before the public Begin overload runs.
        /// </summary>
        private System.IAsyncResult OnBegingetWayParams(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getWayParamsRequest request = ((getWayParamsRequest)(inValues[0]));
            return this.BegingetWayParams(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync: packs the unwrapped response into a one-element array,
        /// which ClientBase later exposes as Results. If EndgetWayParams throws, ClientBase
        /// captures the exception as Error instead of letting it escape.
        /// </summary>
        private object[] OnEndgetWayParams(System.IAsyncResult result) {
            getWayParamsResponse retVal = this.EndgetWayParams(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts, usually to the synchronization context
        /// captured when the call started, such as a UI thread. When no handler is subscribed, both
        /// the result and any error are dropped without notice.
        /// </summary>
        private void OngetWayParamsCompleted(object state) {
            if ((this.getWayParamsCompleted != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results (the array from OnEndgetWayParams), Error, Cancelled and the
                // caller's userState into the typed event args that subscribers receive.
                this.getWayParamsCompleted(this, new getWayParamsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; completions started from it report a null UserState.
        /// </summary>
        public void getWayParamsAsync(getWayParamsRequest getWayParamsRequest) {
            this.getWayParamsAsync(getWayParamsRequest, null);
        }
        
        /// <summary>
        /// Event-based entry point. Each of the three adapter delegates is created the first time
        /// it is needed and kept in a field, so later calls on the same client reuse those
        /// instances. InvokeAsync then runs OnBegingetWayParams, later OnEndgetWayParams, and
        /// finally posts OngetWayParamsCompleted with userState.
        /// </summary>
        public void getWayParamsAsync(getWayParamsRequest getWayParamsRequest, object userState) {
            if ((this.onBegingetWayParamsDelegate == null)) {
                this.onBegingetWayParamsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetWayParams);
            }
            if ((this.onEndgetWayParamsDelegate == null)) {
                this.onEndgetWayParamsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetWayParams);
            }
            if ((this.ongetWayParamsCompletedDelegate == null)) {
                this.ongetWayParamsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWayParamsCompleted);
            }
            // The request travels as element 0 of this array, which is the index
            // OnBegingetWayParams reads back.
            base.InvokeAsync(this.onBegingetWayParamsDelegate, new object[] {
                        getWayParamsRequest}, this.onEndgetWayParamsDelegate, this.ongetWayParamsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call: the calling thread blocks until the service replies or the
        /// binding's send timeout expires.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayFiltersResponse1 SystemManagementService_v1_1.getWayFilters(getWayFiltersRequest1 request) {
            return base.Channel.getWayFilters(request);
        }

        /// <summary>
        /// Synchronous wrapper that puts the request into a getWayFiltersRequest1, calls through
        /// the interface and hands back only the inner getWayFiltersResponse.
        /// </summary>
        public getWayFiltersResponse getWayFilters(getWayFiltersRequest getWayFiltersRequest) {
            getWayFiltersRequest1 inValue = new getWayFiltersRequest1();
            inValue.getWayFiltersRequest = getWayFiltersRequest;
            // Same interface cast as in the Begin overloads, needed because the explicit member is
            // hidden on this.
            getWayFiltersResponse1 retVal = ((SystemManagementService_v1_1)(this)).getWayFilters(inValue);
            return retVal.getWayFiltersResponse;
        }

        /// <summary>
        /// Starts the channel call for getWayFilters; the IAsyncResult it returns is the token
        /// EndgetWayFilters later expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetWayFilters(getWayFiltersRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWayFilters(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request the same way the synchronous getWayFilters does, so both paths send
        /// the same message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWayFilters(getWayFiltersRequest getWayFiltersRequest, System.AsyncCallback callback, object asyncState) {
            getWayFiltersRequest1 inValue = new getWayFiltersRequest1();
            inValue.getWayFiltersRequest = getWayFiltersRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetWayFilters(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the getWayFilters channel call and rethrows any error the operation raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayFiltersResponse1 SystemManagementService_v1_1.EndgetWayFilters(System.IAsyncResult result) {
            return base.Channel.EndgetWayFilters(result);
        }
        
        /// <summary>
        /// Strips the getWayFiltersResponse1 wrapper for callers using the Begin/End pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getWayFiltersResponse EndgetWayFilters(System.IAsyncResult result) {
            getWayFiltersResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetWayFilters(result);
            return retVal.getWayFiltersResponse;
        }
        
        /// <summary>
        /// InvokeAsync begin adapter; it reads the request from index 0 of the array that
        /// getWayFiltersAsync built.
        /// </summary>
        private System.IAsyncResult OnBegingetWayFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getWayFiltersRequest request = ((getWayFiltersRequest)(inValues[0]));
            return this.BegingetWayFilters(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array so ClientBase can carry it through to the
        /// completion state.
        /// </summary>
        private object[] OnEndgetWayFilters(System.IAsyncResult result) {
            getWayFiltersResponse retVal = this.EndgetWayFilters(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getWayFiltersCompleted only if there are subscribers; otherwise the outcome,
        /// including any error, is discarded.
        /// </summary>
        private void OngetWayFiltersCompleted(object state) {
            if ((this.getWayFiltersCompleted != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                // Results holds the array built in OnEndgetWayFilters, and UserState is whatever
                // the caller passed to getWayFiltersAsync.
                this.getWayFiltersCompleted(this, new getWayFiltersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut that starts the call with a null user state.
        /// </summary>
        public void getWayFiltersAsync(getWayFiltersRequest getWayFiltersRequest) {
            this.getWayFiltersAsync(getWayFiltersRequest, null);
        }
        
        /// <summary>
        /// Creates the three adapter delegates once per client instance, then starts the call
        /// through ClientBase.InvokeAsync.
        /// </summary>
        public void getWayFiltersAsync(getWayFiltersRequest getWayFiltersRequest, object userState) {
            if ((this.onBegingetWayFiltersDelegate == null)) {
                this.onBegingetWayFiltersDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetWayFilters);
            }
            if ((this.onEndgetWayFiltersDelegate == null)) {
                this.onEndgetWayFiltersDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetWayFilters);
            }
            if ((this.ongetWayFiltersCompletedDelegate == null)) {
                this.ongetWayFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWayFiltersCompleted);
            }
            // The array order must match what OnBegingetWayFilters reads: the request alone at
            // index 0.
            base.InvokeAsync(this.onBegingetWayFiltersDelegate, new object[] {
                        getWayFiltersRequest}, this.onEndgetWayFiltersDelegate, this.ongetWayFiltersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped setWayFilter message over the channel and waits synchronously for the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWayFilterResponse1 SystemManagementService_v1_1.setWayFilter(setWayFilterRequest1 request) {
            return base.Channel.setWayFilter(request);
        }

        /// <summary>
        /// Synchronous wrapper: wraps the request in setWayFilterRequest1, calls through the
        /// interface and returns the inner setWayFilterResponse.
        /// </summary>
        public setWayFilterResponse setWayFilter(setWayFilterRequest setWayFilterRequest) {
            setWayFilterRequest1 inValue = new setWayFilterRequest1();
            inValue.setWayFilterRequest = setWayFilterRequest;
            // The cast selects the explicit interface member above, which is the one that reaches
            // the channel.
            setWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).setWayFilter(inValue);
            return retVal.setWayFilterResponse;
        }
        
        /// <summary>
        /// Begin half of setWayFilter on the channel; the returned IAsyncResult must be passed to
        /// EndsetWayFilter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetWayFilter(setWayFilterRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request exactly as the synchronous setWayFilter does before starting the call,
        /// with callback and asyncState passed through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetWayFilter(setWayFilterRequest setWayFilterRequest, System.AsyncCallback callback, object asyncState) {
            setWayFilterRequest1 inValue = new setWayFilterRequest1();
            inValue.setWayFilterRequest = setWayFilterRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetWayFilter(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call; a failure from the service surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWayFilterResponse1 SystemManagementService_v1_1.EndsetWayFilter(System.IAsyncResult result) {
            return base.Channel.EndsetWayFilter(result);
        }
        
        /// <summary>
        /// Unwraps setWayFilterResponse1 for Begin/End callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setWayFilterResponse EndsetWayFilter(System.IAsyncResult result) {
            setWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetWayFilter(result);
            return retVal.setWayFilterResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync that casts element 0 back to setWayFilterRequest.
        /// </summary>
        private System.IAsyncResult OnBeginsetWayFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setWayFilterRequest request = ((setWayFilterRequest)(inValues[0]));
            return this.BeginsetWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter whose one-element array becomes Results in the completion state; an
        /// exception thrown here becomes Error.
        /// </summary>
        private object[] OnEndsetWayFilter(System.IAsyncResult result) {
            setWayFilterResponse retVal = this.EndsetWayFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion handler; it only builds event args when setWayFilterCompleted has
        /// subscribers.
        /// </summary>
        private void OnsetWayFilterCompleted(object state) {
            if ((this.setWayFilterCompleted != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards Results, Error, Cancelled and UserState from ClientBase's state into
                // setWayFilterCompletedEventArgs.
                this.setWayFilterCompleted(this, new setWayFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void setWayFilterAsync(setWayFilterRequest setWayFilterRequest) {
            this.setWayFilterAsync(setWayFilterRequest, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates for setWayFilter, then
        /// hands them to InvokeAsync with the request packed into an array.
        /// </summary>
        public void setWayFilterAsync(setWayFilterRequest setWayFilterRequest, object userState) {
            if ((this.onBeginsetWayFilterDelegate == null)) {
                this.onBeginsetWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginsetWayFilter);
            }
            if ((this.onEndsetWayFilterDelegate == null)) {
                this.onEndsetWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndsetWayFilter);
            }
            if ((this.onsetWayFilterCompletedDelegate == null)) {
                this.onsetWayFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetWayFilterCompleted);
            }
            // Element 0 of this array is the request, matching OnBeginsetWayFilter.
            base.InvokeAsync(this.onBeginsetWayFilterDelegate, new object[] {
                        setWayFilterRequest}, this.onEndsetWayFilterDelegate, this.onsetWayFilterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call for deleteWayFilter using the wrapped message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWayFilterResponse1 SystemManagementService_v1_1.deleteWayFilter(deleteWayFilterRequest1 request) {
            return base.Channel.deleteWayFilter(request);
        }

        /// <summary>
        /// Wraps the caller's request in deleteWayFilterRequest1 and returns only the inner
        /// deleteWayFilterResponse from the reply.
        /// </summary>
        public deleteWayFilterResponse deleteWayFilter(deleteWayFilterRequest deleteWayFilterRequest) {
            deleteWayFilterRequest1 inValue = new deleteWayFilterRequest1();
            inValue.deleteWayFilterRequest = deleteWayFilterRequest;
            // The interface cast is needed because the forwarding member is implemented
            // explicitly.
            deleteWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).deleteWayFilter(inValue);
            return retVal.deleteWayFilterResponse;
        }
        
        /// <summary>
        /// Starts deleteWayFilter on the channel with the already-wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegindeleteWayFilter(deleteWayFilterRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that wraps the request before starting the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteWayFilter(deleteWayFilterRequest deleteWayFilterRequest, System.AsyncCallback callback, object asyncState) {
            deleteWayFilterRequest1 inValue = new deleteWayFilterRequest1();
            inValue.deleteWayFilterRequest = deleteWayFilterRequest;
            return ((SystemManagementService_v1_1)(this)).BegindeleteWayFilter(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call; it must receive the IAsyncResult from BegindeleteWayFilter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWayFilterResponse1 SystemManagementService_v1_1.EnddeleteWayFilter(System.IAsyncResult result) {
            return base.Channel.EnddeleteWayFilter(result);
        }
        
        /// <summary>
        /// Returns the inner deleteWayFilterResponse from the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteWayFilterResponse EnddeleteWayFilter(System.IAsyncResult result) {
            deleteWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).EnddeleteWayFilter(result);
            return retVal.deleteWayFilterResponse;
        }
        
        /// <summary>
        /// InvokeAsync begin adapter reading the request from index 0.
        /// </summary>
        private System.IAsyncResult OnBegindeleteWayFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteWayFilterRequest request = ((deleteWayFilterRequest)(inValues[0]));
            return this.BegindeleteWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync end adapter returning the response as the only element of Results.
        /// </summary>
        private object[] OnEnddeleteWayFilter(System.IAsyncResult result) {
            deleteWayFilterResponse retVal = this.EnddeleteWayFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteWayFilterCompleted if anyone is subscribed; with no handlers the result and
        /// any error are lost.
        /// </summary>
        private void OndeleteWayFilterCompleted(object state) {
            if ((this.deleteWayFilterCompleted != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteWayFilterCompleted(this, new deleteWayFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with no user state.
        /// </summary>
        public void deleteWayFilterAsync(deleteWayFilterRequest deleteWayFilterRequest) {
            this.deleteWayFilterAsync(deleteWayFilterRequest, null);
        }
        
        /// <summary>
        /// Caches the three adapter delegates on first use, then starts the call via InvokeAsync;
        /// the outcome arrives through deleteWayFilterCompleted.
        /// </summary>
        public void deleteWayFilterAsync(deleteWayFilterRequest deleteWayFilterRequest, object userState) {
            if ((this.onBegindeleteWayFilterDelegate == null)) {
                this.onBegindeleteWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegindeleteWayFilter);
            }
            if ((this.onEnddeleteWayFilterDelegate == null)) {
                this.onEnddeleteWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEnddeleteWayFilter);
            }
            if ((this.ondeleteWayFilterCompletedDelegate == null)) {
                this.ondeleteWayFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteWayFilterCompleted);
            }
            base.InvokeAsync(this.onBegindeleteWayFilterDelegate, new object[] {
                        deleteWayFilterRequest}, this.onEnddeleteWayFilterDelegate, this.ondeleteWayFilterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call for getWayCount with the wrapped request and response types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayCountResponse1 SystemManagementService_v1_1.getWayCount(getWayCountRequest1 request) {
            return base.Channel.getWayCount(request);
        }

        /// <summary>
        /// Wraps the request in getWayCountRequest1, calls through the interface and returns the
        /// inner getWayCountResponse.
        /// </summary>
        public getWayCountResponse getWayCount(getWayCountRequest getWayCountRequest) {
            getWayCountRequest1 inValue = new getWayCountRequest1();
            inValue.getWayCountRequest = getWayCountRequest;
            getWayCountResponse1 retVal = ((SystemManagementService_v1_1)(this)).getWayCount(inValue);
            return retVal.getWayCountResponse;
        }
        
        /// <summary>
        /// Passes the wrapped getWayCount request to the channel's Begin method along with the
        /// caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetWayCount(getWayCountRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWayCount(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload; its wrapping matches the synchronous getWayCount, so both paths
        /// send the same message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWayCount(getWayCountRequest getWayCountRequest, System.AsyncCallback callback, object asyncState) {
            getWayCountRequest1 inValue = new getWayCountRequest1();
            inValue.getWayCountRequest = getWayCountRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetWayCount(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and rethrows any error raised while it ran.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayCountResponse1 SystemManagementService_v1_1.EndgetWayCount(System.IAsyncResult result) {
            return base.Channel.EndgetWayCount(result);
        }
        
        /// <summary>
        /// Unwraps getWayCountResponse1 for Begin/End callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getWayCountResponse EndgetWayCount(System.IAsyncResult result) {
            getWayCountResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetWayCount(result);
            return retVal.getWayCountResponse;
        }
        
        /// <summary>
        /// Begin adapter that casts element 0 of InvokeAsync's argument array back to
        /// getWayCountRequest.
        /// </summary>
        private System.IAsyncResult OnBegingetWayCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getWayCountRequest request = ((getWayCountRequest)(inValues[0]));
            return this.BegingetWayCount(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter packing the response as the single element of Results.
        /// </summary>
        private object[] OnEndgetWayCount(System.IAsyncResult result) {
            getWayCountResponse retVal = this.EndgetWayCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler that InvokeAsync posts; it does nothing when getWayCountCompleted has
        /// no subscribers.
        /// </summary>
        private void OngetWayCountCompleted(object state) {
            if ((this.getWayCountCompleted != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getWayCountCompleted(this, new getWayCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getWayCount asynchronously with a null user state.
        /// </summary>
        public void getWayCountAsync(getWayCountRequest getWayCountRequest) {
            this.getWayCountAsync(getWayCountRequest, null);
        }
        
        /// <summary>
        /// Lazily creates the cached delegates for getWayCount and hands them to InvokeAsync, so
        /// the result reaches subscribers through getWayCountCompleted.
        /// </summary>
        public void getWayCountAsync(getWayCountRequest getWayCountRequest, object userState) {
            if ((this.onBegingetWayCountDelegate == null)) {
                this.onBegingetWayCountDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetWayCount);
            }
            if ((this.onEndgetWayCountDelegate == null)) {
                this.onEndgetWayCountDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetWayCount);
            }
            if ((this.ongetWayCountCompletedDelegate == null)) {
                this.ongetWayCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWayCountCompleted);
            }
            base.InvokeAsync(this.onBegingetWayCountDelegate, new object[] {
                        getWayCountRequest}, this.onEndgetWayCountDelegate, this.ongetWayCountCompletedDelegate, userState);
        }

        /// <summary>
        /// Here the wrapper response type is getHotButtonAssignmentsResponse, and the payload sits
        /// in its getHotButtonAssignmentsResponse1 member, the reverse of the naming used for the
        /// way operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHotButtonAssignmentsResponse SystemManagementService_v1_1.getHotButtonAssignments(getHotButtonAssignmentsRequest1 request) {
            return base.Channel.getHotButtonAssignments(request);
        }

        /// <summary>
        /// Returns the hotButtonAssignment array itself rather than a response object. The value is
        /// whatever the reply's getHotButtonAssignmentsResponse1 member holds, and the code passes
        /// it through unchecked.
        /// </summary>
        public hotButtonAssignment[] getHotButtonAssignments(getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest) {
            getHotButtonAssignmentsRequest1 inValue = new getHotButtonAssignmentsRequest1();
            inValue.getHotButtonAssignmentsRequest = getHotButtonAssignmentsRequest;
            getHotButtonAssignmentsResponse retVal = ((SystemManagementService_v1_1)(this)).getHotButtonAssignments(inValue);
            return retVal.getHotButtonAssignmentsResponse1;
        }
        
        /// <summary>
        /// Starts the hot-button query on the channel with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetHotButtonAssignments(getHotButtonAssignmentsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHotButtonAssignments(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request in getHotButtonAssignmentsRequest1 and starts the call through the
        /// explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHotButtonAssignments(getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest, System.AsyncCallback callback, object asyncState) {
            getHotButtonAssignmentsRequest1 inValue = new getHotButtonAssignmentsRequest1();
            inValue.getHotButtonAssignmentsRequest = getHotButtonAssignmentsRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetHotButtonAssignments(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call, returning the full wrapper response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHotButtonAssignmentsResponse SystemManagementService_v1_1.EndgetHotButtonAssignments(System.IAsyncResult result) {
            return base.Channel.EndgetHotButtonAssignments(result);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BegingetHotButtonAssignments and returns the assignment
        /// array taken from the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public hotButtonAssignment[] EndgetHotButtonAssignments(System.IAsyncResult result) {
            getHotButtonAssignmentsResponse retVal = ((SystemManagementService_v1_1)(this)).EndgetHotButtonAssignments(result);
            return retVal.getHotButtonAssignmentsResponse1;
        }
    }
}
