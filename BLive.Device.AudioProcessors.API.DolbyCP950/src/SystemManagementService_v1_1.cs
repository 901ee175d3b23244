/*
 * Describes the SOAP interface of the audio processor's system-management service for a WCF
 * client. It holds a contract interface, the XmlSerializer data types carried in each message,
 * message-contract classes that put one of those types in the message body, and types for
 * event-based asynchronous calls. A call passes a *Request1 wrapper that holds the request object.
 * WCF writes the inner object as the body element in the urn namespace, sends it with the
 * operation's Action, and reads the reply into the matching response wrapper. Completed-event
 * arguments hand a finished call's response to handlers, and the client class holds the delegates
 * and events for that pattern.
 */
namespace BLive.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    /// <summary>
    /// The system-management service contract. Its XML namespace and actions are the urn below;
    /// getWayParams has only the Begin/End form, the other operations also a blocking one.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:SystemManagementService_v1_1")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface SystemManagementService_v1_1 {
        
        /// <summary>
        /// AsyncPattern=true makes WCF treat this Begin method and EndgetWayParams as one operation
        /// whose request carries the Action below. ReplyAction="*" accepts a reply whatever its
        /// action header. The example calls End straight after Begin with no callback, so it waits
        /// there until the reply has arrived.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SystemManagementService_v1_1/getWayParams", ReplyAction="*")]
        System.IAsyncResult BegingetWayParams(getWayParamsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Takes the IAsyncResult that BegingetWayParams returned; a SOAP fault in the reply is
        /// thrown from here rather than from Begin.
        /// </summary>
        getWayParamsResponse1 EndgetWayParams(System.IAsyncResult result);
        
        /// <summary>
        /// The blocking form and the Begin/End pair below carry the same Action, so either one
        /// sends the same request message and expects the same reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:SystemManagementService_v1_1/getWayFilters", ReplyAction="*")]
        getWayFiltersResponse1 getWayFilters(getWayFiltersRequest1 request);
        
        /// <summary>
        /// Begin returns once the call is started; the reply is collected by passing its
        /// IAsyncResult to EndgetWayFilters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SystemManagementService_v1_1/getWayFilters", ReplyAction="*")]
        System.IAsyncResult BegingetWayFilters(getWayFiltersRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getWayFiltersResponse1 EndgetWayFilters(System.IAsyncResult result);
        
        /// <summary>
        /// The reply has no fields, so success shows only as the absence of a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:SystemManagementService_v1_1/setWayFilter", ReplyAction="*")]
        setWayFilterResponse1 setWayFilter(setWayFilterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SystemManagementService_v1_1/setWayFilter", ReplyAction="*")]
        System.IAsyncResult BeginsetWayFilter(setWayFilterRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setWayFilterResponse1 EndsetWayFilter(System.IAsyncResult result);
        
        /// <summary>
        /// As with setWayFilter, the reply carries no data and an error comes back as a SOAP fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:SystemManagementService_v1_1/deleteWayFilter", ReplyAction="*")]
        deleteWayFilterResponse1 deleteWayFilter(deleteWayFilterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SystemManagementService_v1_1/deleteWayFilter", ReplyAction="*")]
        System.IAsyncResult BegindeleteWayFilter(deleteWayFilterRequest1 request, System.AsyncCallback callback, object asyncState);
        
        deleteWayFilterResponse1 EnddeleteWayFilter(System.IAsyncResult result);
        
        /// <summary>
        /// The request body is an empty element; the reply's count tells the caller how many ways
        /// there are to ask for.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:SystemManagementService_v1_1/getWayCount", ReplyAction="*")]
        getWayCountResponse1 getWayCount(getWayCountRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SystemManagementService_v1_1/getWayCount", ReplyAction="*")]
        System.IAsyncResult BegingetWayCount(getWayCountRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getWayCountResponse1 EndgetWayCount(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike the other operations, the reply type here is a wrapped message contract, so the
        /// assignments arrive as its array field rather than inside a separate response object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:SystemManagementService_v1_1/getHotButtonAssignments", ReplyAction="*")]
        getHotButtonAssignmentsResponse getHotButtonAssignments(getHotButtonAssignmentsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SystemManagementService_v1_1/getHotButtonAssignments", ReplyAction="*")]
        System.IAsyncResult BegingetHotButtonAssignments(getHotButtonAssignmentsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getHotButtonAssignmentsResponse EndgetHotButtonAssignments(System.IAsyncResult result);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class getWayParamsRequest {
        /// <summary>
        /// Way number; the example passes 1 up to the count from getWayCount.
        /// </summary>
        public int way;
    }
    
    /// <summary>
    /// A way's parameters: its name, gain and delay, and whether it is muted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class getWayParamsResponse {
        public string name;
        /// <summary>
        /// The example labels this value in dB.
        /// </summary>
        public float gain;
        /// <summary>
        /// The example labels this value in ms.
        /// </summary>
        public float delay;
        public bool mute;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class getWayFiltersRequest {
        public int way;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class getWayFiltersResponse {
        /// <summary>
        /// XmlSerializer writes an array field as a filters element with one wayFilter child per
        /// item.
        /// </summary>
        public wayFilter[] filters;
    }
    
    /// <summary>
    /// One filter of a way; the index tells it from the way's other filters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class wayFilter {
        /// <summary>
        /// deleteWayFilterRequest.index names the filter to remove by this same value.
        /// </summary>
        public int index;
        public string type;
        /// <summary>
        /// The example labels frequency in Hz and gain in dB.
        /// </summary>
        public float frequency;
        public float gain;
        public float q;
    }
    
    /// <summary>
    /// Sets the filter with the same index on the way, or adds it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class setWayFilterRequest {
        public int way;
        /// <summary>
        /// The way is named by the enclosing request, not by the filter, so a wayFilter object
        /// carries no way number of its own.
        /// </summary>
        public wayFilter filter;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class setWayFilterResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class deleteWayFilterRequest {
        /// <summary>
        /// Together with index, picks the one filter to remove.
        /// </summary>
        public int way;
        public int index;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class deleteWayFilterResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class getWayCountRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class getWayCountResponse {
        public int count;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class getHotButtonAssignmentsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SystemManagementService_v1_1")]
    public partial class hotButtonAssignment {
        /// <summary>
        /// Button number, paired with the text of what it is assigned to.
        /// </summary>
        public int button;
        public string assignment;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayParamsRequest1 {
        /// <summary>
        /// IsWrapped=false leaves out any operation wrapper element, so the serialized
        /// getWayParamsRequest element in the urn namespace is itself the SOAP body. Order=0 puts
        /// it first, and it is the only body member. Every other *1 class below uses the same
        /// layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public getWayParamsRequest getWayParamsRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayParamsResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public getWayParamsResponse getWayParamsResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayFiltersRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public getWayFiltersRequest getWayFiltersRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayFiltersResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public getWayFiltersResponse getWayFiltersResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setWayFilterRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public setWayFilterRequest setWayFilterRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setWayFilterResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public setWayFilterResponse setWayFilterResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteWayFilterRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public deleteWayFilterRequest deleteWayFilterRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteWayFilterResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public deleteWayFilterResponse deleteWayFilterResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayCountRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public getWayCountRequest getWayCountRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayCountResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public getWayCountResponse getWayCountResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getHotButtonAssignmentsRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        public getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest;
    }
    
    /// <summary>
    /// The response element holds the assignments themselves, one hotButtonAssignment element each.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHotButtonAssignmentsResponse", WrapperNamespace="urn:SystemManagementService_v1_1", IsWrapped=true)]
    public partial class getHotButtonAssignmentsResponse {
        /// <summary>
        /// The field's own name never appears in the message. XmlElementAttribute gives each item
        /// the element name hotButtonAssignment, and the items are written directly inside the
        /// wrapper with no array element around them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:SystemManagementService_v1_1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("hotButtonAssignment")]
        public hotButtonAssignment[] getHotButtonAssignmentsResponse1;
    }
    
    public partial class getWayParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the finished call's outputs; index 0 is the operation's response object.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class keeps the error, the cancel flag and the caller's state; only results is
        /// stored here.
        /// </summary>
        public getWayParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Throws the call's error, if any, instead of a result.
        /// </summary>
        public getWayParamsResponse Result {
            get {
                // Throws InvalidOperationException when the call was cancelled, or a
                // TargetInvocationException wrapping Error when it failed. Handlers should
                // therefore check Error and Cancelled before reading Result.
                base.RaiseExceptionIfNecessary();
                // The cast throws InvalidCastException if results[0] holds another type; a null
                // entry gives null.
                return ((getWayParamsResponse)(this.results[0]));
            }
        }
    }
    
    public partial class getWayFiltersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getWayFiltersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Follows the same rules as getWayParamsCompletedEventArgs.Result, and so do the
        /// setWayFilter, deleteWayFilter and getWayCount classes below.
        /// </summary>
        public getWayFiltersResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((getWayFiltersResponse)(this.results[0]));
            }
        }
    }
    
    public partial class setWayFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public setWayFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public setWayFilterResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((setWayFilterResponse)(this.results[0]));
            }
        }
    }
    
    public partial class deleteWayFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public deleteWayFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public deleteWayFilterResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((deleteWayFilterResponse)(this.results[0]));
            }
        }
    }
    
    public partial class getWayCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getWayCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getWayCountResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((getWayCountResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SystemManagementService_v1_1Client {
        
        /// <summary>
        /// A BeginOperationDelegate takes the call's inputs as an object array, with a callback and
        /// a state, and returns the IAsyncResult of the started call.
        /// </summary>
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetWayParamsDelegate;
        
        /// <summary>
        /// An EndOperationDelegate finishes a call from its IAsyncResult and returns the outputs as
        /// an object array, the shape held by the results field of the completed-event arguments.
        /// </summary>
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetWayParamsDelegate;
        
        /// <summary>
        /// A SendOrPostCallback is the delegate that a SynchronizationContext runs through Post or
        /// Send, taking one state object.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetWayParamsCompletedDelegate;
        
        /// <summary>
        /// Each further operation has the same three delegate fields: begin, end and completed.
        /// </summary>
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetWayFiltersDelegate;
        
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetWayFiltersDelegate;
        
        private System.Threading.SendOrPostCallback ongetWayFiltersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetWayFilterDelegate;
        
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetWayFilterDelegate;
        
        private System.Threading.SendOrPostCallback onsetWayFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegindeleteWayFilterDelegate;
        
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEnddeleteWayFilterDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteWayFilterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetWayCountDelegate;
        
        private System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetWayCountDelegate;
        
        private System.Threading.SendOrPostCallback ongetWayCountCompletedDelegate;
        
        /// <summary>
        /// The device's address and binding, for instance a BasicHttpBinding and http://host:port/path.
        /// </summary>
        public SystemManagementService_v1_1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Handlers receive the finished call's arguments; reading Result throws if the call failed
        /// or was cancelled.
        /// </summary>
        public event System.EventHandler<getWayParamsCompletedEventArgs> getWayParamsCompleted;
        
        public event System.EventHandler<getWayFiltersCompletedEventArgs> getWayFiltersCompleted;
        
        public event System.EventHandler<setWayFilterCompletedEventArgs> setWayFilterCompleted;
        
        public event System.EventHandler<deleteWayFilterCompletedEventArgs> deleteWayFilterCompleted;
        
        public event System.EventHandler<getWayCountCompletedEventArgs> getWayCountCompleted;
    }
}
