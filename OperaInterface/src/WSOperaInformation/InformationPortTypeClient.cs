/*
 * Client for the Information SOAP service, built on WCF's ClientBase so that channel creation,
 * opening and endpoint setup come from the base class. Each operation comes in two forms. The
 * explicit interface members take a whole request wrapper and pass it unchanged to base.Channel.
 * The public overloads take an OGHeader plus an operation-specific request body, pack them into
 * the matching wrapper, and call the explicit member through an interface cast. The synchronous
 * overloads write the reply's OGHeader back through a ref parameter. The Task-returning overloads
 * hand back the full response wrapper, so the caller reads the header from the awaited result.
 */
namespace OperaInterface.WSOperaInformation {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members, so stepping into an
    /// operation does not stop inside the forwarding code; breakpoints have to go on the caller's
    /// side.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InformationPortTypeClient : System.ServiceModel.ClientBase<InformationPortType>, InformationPortType {
        
        /// <summary>
        /// With no arguments, ClientBase looks up the endpoint for the InformationPortType contract
        /// in the application configuration; it throws InvalidOperationException if it finds no
        /// such entry, or more than one.
        /// </summary>
        public InformationPortTypeClient() {
        }
        
        /// <summary>
        /// Selects one named client endpoint from configuration, which is needed when several
        /// endpoints share this contract.
        /// </summary>
        public InformationPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding and behaviours of the named configuration entry but replaces its
        /// address with the given URI string.
        /// </summary>
        public InformationPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but takes a ready-made EndpointAddress, which can carry
        /// identity or headers that a plain URI string cannot.
        /// </summary>
        public InformationPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Skips configuration entirely: the caller supplies both binding and address in code, so
        /// the config file needs no entry for this client.
        /// </summary>
        public InformationPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit interface implementation that serves as the transport point for QueryLov.
        /// EditorBrowsable(Advanced) hides it from ordinary IntelliSense lists, so callers normally
        /// see only the header-and-body overload below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.QueryLovResponse OperaInterface.WSOperaInformation.InformationPortType.QueryLov(OperaInterface.WSOperaInformation.QueryLovRequest request) {
            // base.Channel is the proxy ClientBase builds for the contract; the request wrapper is
            // serialized as one SOAP message, and the reply wrapper is returned as the service
            // produced it.
            return base.Channel.QueryLov(request);
        }
        
        /// <summary>
        /// Lets callers pass the header and body separately: it builds the wrapper, calls the
        /// explicit member, and returns only the body part of the reply.
        /// </summary>
        public OperaInterface.WSOperaInformation.LovResponse QueryLov(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.LovRequest LovRequest) {
            OperaInterface.WSOperaInformation.QueryLovRequest inValue = new OperaInterface.WSOperaInformation.QueryLovRequest();
            inValue.OGHeader = OGHeader;
            inValue.LovRequest = LovRequest;
            // The cast to InformationPortType is required because explicitly implemented members
            // are reachable only through the interface. Calling QueryLov(inValue) on this would
            // try to match the public overload instead.
            OperaInterface.WSOperaInformation.QueryLovResponse retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryLov(inValue);
            // The header from the reply replaces the caller's variable only after the call
            // returns. If the service call throws, this line never runs and the caller keeps the
            // header it passed in.
            OGHeader = retVal.OGHeader;
            return retVal.LovResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryLovResponse> OperaInterface.WSOperaInformation.InformationPortType.QueryLovAsync(OperaInterface.WSOperaInformation.QueryLovRequest request) {
            return base.Channel.QueryLovAsync(request);
        }
        
        /// <summary>
        /// Unlike the synchronous overload, this one has no ref header and returns the whole
        /// QueryLovResponse. The caller must take OGHeader from the awaited result.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryLovResponse> QueryLovAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.LovRequest LovRequest) {
            OperaInterface.WSOperaInformation.QueryLovRequest inValue = new OperaInterface.WSOperaInformation.QueryLovRequest();
            inValue.OGHeader = OGHeader;
            inValue.LovRequest = LovRequest;
            // The task is returned without being awaited here, so the caller decides when to wait
            // and sees any failure of the call through that task.
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryLovAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.QueryRateResponse OperaInterface.WSOperaInformation.InformationPortType.QueryRate(OperaInterface.WSOperaInformation.QueryRateRequest request) {
            return base.Channel.QueryRate(request);
        }
        
        /// <summary>
        /// Same wrap, call, copy-back sequence as QueryLov, with the RateRequest body placed beside
        /// the header in one QueryRateRequest message.
        /// </summary>
        public OperaInterface.WSOperaInformation.RateResponse QueryRate(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.RateRequest RateRequest) {
            OperaInterface.WSOperaInformation.QueryRateRequest inValue = new OperaInterface.WSOperaInformation.QueryRateRequest();
            inValue.OGHeader = OGHeader;
            inValue.RateRequest = RateRequest;
            OperaInterface.WSOperaInformation.QueryRateResponse retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryRate(inValue);
            // The caller's OGHeader becomes the instance the service returned, so a later call
            // made with this variable sends the header from this reply.
            OGHeader = retVal.OGHeader;
            return retVal.RateResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryRateResponse> OperaInterface.WSOperaInformation.InformationPortType.QueryRateAsync(OperaInterface.WSOperaInformation.QueryRateRequest request) {
            return base.Channel.QueryRateAsync(request);
        }
        
        /// <summary>
        /// Returns the full QueryRateResponse task; neither the header nor the RateResponse body is
        /// unpacked here.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryRateResponse> QueryRateAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.RateRequest RateRequest) {
            OperaInterface.WSOperaInformation.QueryRateRequest inValue = new OperaInterface.WSOperaInformation.QueryRateRequest();
            inValue.OGHeader = OGHeader;
            inValue.RateRequest = RateRequest;
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryRateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.QueryHotelInformationResponse OperaInterface.WSOperaInformation.InformationPortType.QueryHotelInformation(OperaInterface.WSOperaInformation.QueryHotelInformationRequest request) {
            return base.Channel.QueryHotelInformation(request);
        }
        
        /// <summary>
        /// Packs the HotelInformationRequest with the header into QueryHotelInformationRequest and
        /// returns only the HotelInformationResponse from the reply wrapper.
        /// </summary>
        public OperaInterface.WSOperaInformation.HotelInformationResponse QueryHotelInformation(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.HotelInformationRequest HotelInformationRequest) {
            OperaInterface.WSOperaInformation.QueryHotelInformationRequest inValue = new OperaInterface.WSOperaInformation.QueryHotelInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.HotelInformationRequest = HotelInformationRequest;
            OperaInterface.WSOperaInformation.QueryHotelInformationResponse retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryHotelInformation(inValue);
            // Written only after the explicit call returns a reply, so a failed call leaves the
            // caller's header untouched.
            OGHeader = retVal.OGHeader;
            return retVal.HotelInformationResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryHotelInformationResponse> OperaInterface.WSOperaInformation.InformationPortType.QueryHotelInformationAsync(OperaInterface.WSOperaInformation.QueryHotelInformationRequest request) {
            return base.Channel.QueryHotelInformationAsync(request);
        }
        
        /// <summary>
        /// Task-returning form of the hotel information query. The wrapper is built synchronously
        /// before the task is created, so the caller's header and body objects are captured at call
        /// time.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryHotelInformationResponse> QueryHotelInformationAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.HotelInformationRequest HotelInformationRequest) {
            OperaInterface.WSOperaInformation.QueryHotelInformationRequest inValue = new OperaInterface.WSOperaInformation.QueryHotelInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.HotelInformationRequest = HotelInformationRequest;
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryHotelInformationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.CurrencyConverterResponse1 OperaInterface.WSOperaInformation.InformationPortType.CurrencyConverter(OperaInterface.WSOperaInformation.CurrencyConverterRequest1 request) {
            return base.Channel.CurrencyConverter(request);
        }
        
        /// <summary>
        /// The public types are CurrencyConverterRequest and CurrencyConverterResponse, but the
        /// message wrappers are the "1"-suffixed types. The body is placed inside
        /// CurrencyConverterRequest1, and the body is read back from CurrencyConverterResponse1.
        /// </summary>
        public OperaInterface.WSOperaInformation.CurrencyConverterResponse CurrencyConverter(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.CurrencyConverterRequest CurrencyConverterRequest) {
            OperaInterface.WSOperaInformation.CurrencyConverterRequest1 inValue = new OperaInterface.WSOperaInformation.CurrencyConverterRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CurrencyConverterRequest = CurrencyConverterRequest;
            // Routed through the interface's explicit CurrencyConverter, which takes and returns
            // the "1"-suffixed wrapper types rather than the bare request and response.
            OperaInterface.WSOperaInformation.CurrencyConverterResponse1 retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).CurrencyConverter(inValue);
            OGHeader = retVal.OGHeader;
            // Only the inner CurrencyConverterResponse goes back to the caller; the reply header
            // has already been copied to the ref argument.
            return retVal.CurrencyConverterResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.CurrencyConverterResponse1> OperaInterface.WSOperaInformation.InformationPortType.CurrencyConverterAsync(OperaInterface.WSOperaInformation.CurrencyConverterRequest1 request) {
            return base.Channel.CurrencyConverterAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;CurrencyConverterResponse1&gt;, the wrapper and not the bare
        /// CurrencyConverterResponse. The awaited value exposes both the header and the
        /// CurrencyConverterResponse body.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.CurrencyConverterResponse1> CurrencyConverterAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.CurrencyConverterRequest CurrencyConverterRequest) {
            OperaInterface.WSOperaInformation.CurrencyConverterRequest1 inValue = new OperaInterface.WSOperaInformation.CurrencyConverterRequest1();
            inValue.OGHeader = OGHeader;
            inValue.CurrencyConverterRequest = CurrencyConverterRequest;
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).CurrencyConverterAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.QueryChainInformationResponse OperaInterface.WSOperaInformation.InformationPortType.QueryChainInformation(OperaInterface.WSOperaInformation.QueryChainInformationRequest request) {
            return base.Channel.QueryChainInformation(request);
        }
        
        /// <summary>
        /// Follows the same pattern for chain information: the header and ChainInformationRequest
        /// go out together in one wrapper, and the body of the reply is returned.
        /// </summary>
        public OperaInterface.WSOperaInformation.ChainInformationResponse QueryChainInformation(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.ChainInformationRequest ChainInformationRequest) {
            OperaInterface.WSOperaInformation.QueryChainInformationRequest inValue = new OperaInterface.WSOperaInformation.QueryChainInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.ChainInformationRequest = ChainInformationRequest;
            OperaInterface.WSOperaInformation.QueryChainInformationResponse retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryChainInformation(inValue);
            // The reply header is copied back before the body is returned, so by the time the
            // method returns the caller already holds both.
            OGHeader = retVal.OGHeader;
            return retVal.ChainInformationResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryChainInformationResponse> OperaInterface.WSOperaInformation.InformationPortType.QueryChainInformationAsync(OperaInterface.WSOperaInformation.QueryChainInformationRequest request) {
            return base.Channel.QueryChainInformationAsync(request);
        }
        
        /// <summary>
        /// Task form of the chain information query; the caller awaits it and reads OGHeader and
        /// ChainInformationResponse from the resulting wrapper.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryChainInformationResponse> QueryChainInformationAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.ChainInformationRequest ChainInformationRequest) {
            OperaInterface.WSOperaInformation.QueryChainInformationRequest inValue = new OperaInterface.WSOperaInformation.QueryChainInformationRequest();
            inValue.OGHeader = OGHeader;
            inValue.ChainInformationRequest = ChainInformationRequest;
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryChainInformationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.QueryAwardsSchedulesResponse OperaInterface.WSOperaInformation.InformationPortType.QueryAwardsSchedules(OperaInterface.WSOperaInformation.QueryAwardsSchedulesRequest request) {
            return base.Channel.QueryAwardsSchedules(request);
        }
        
        /// <summary>
        /// Wraps the AwardsSchedulesRequest and header and delegates through the explicit interface
        /// member. Like the other synchronous overloads, it blocks until the reply arrives.
        /// </summary>
        public OperaInterface.WSOperaInformation.AwardsSchedulesResponse QueryAwardsSchedules(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.AwardsSchedulesRequest AwardsSchedulesRequest) {
            OperaInterface.WSOperaInformation.QueryAwardsSchedulesRequest inValue = new OperaInterface.WSOperaInformation.QueryAwardsSchedulesRequest();
            inValue.OGHeader = OGHeader;
            inValue.AwardsSchedulesRequest = AwardsSchedulesRequest;
            OperaInterface.WSOperaInformation.QueryAwardsSchedulesResponse retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryAwardsSchedules(inValue);
            // Any header the service sends back replaces the caller's variable here through the
            // ref parameter.
            OGHeader = retVal.OGHeader;
            return retVal.AwardsSchedulesResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryAwardsSchedulesResponse> OperaInterface.WSOperaInformation.InformationPortType.QueryAwardsSchedulesAsync(OperaInterface.WSOperaInformation.QueryAwardsSchedulesRequest request) {
            return base.Channel.QueryAwardsSchedulesAsync(request);
        }
        
        /// <summary>
        /// Returns the full QueryAwardsSchedulesResponse task; unwrapping the
        /// AwardsSchedulesResponse body is left to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryAwardsSchedulesResponse> QueryAwardsSchedulesAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.AwardsSchedulesRequest AwardsSchedulesRequest) {
            OperaInterface.WSOperaInformation.QueryAwardsSchedulesRequest inValue = new OperaInterface.WSOperaInformation.QueryAwardsSchedulesRequest();
            inValue.OGHeader = OGHeader;
            inValue.AwardsSchedulesRequest = AwardsSchedulesRequest;
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryAwardsSchedulesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.QueryPackageItemsResponse OperaInterface.WSOperaInformation.InformationPortType.QueryPackageItems(OperaInterface.WSOperaInformation.QueryPackageItemsRequest request) {
            return base.Channel.QueryPackageItems(request);
        }
        
        /// <summary>
        /// Package items query, using the same wrap and forward sequence. The returned
        /// PackageItemsResponse is the body member of QueryPackageItemsResponse.
        /// </summary>
        public OperaInterface.WSOperaInformation.PackageItemsResponse QueryPackageItems(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.PackageItemsRequest PackageItemsRequest) {
            OperaInterface.WSOperaInformation.QueryPackageItemsRequest inValue = new OperaInterface.WSOperaInformation.QueryPackageItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.PackageItemsRequest = PackageItemsRequest;
            OperaInterface.WSOperaInformation.QueryPackageItemsResponse retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryPackageItems(inValue);
            // The copy-back comes after the call, so the header is overwritten only when a reply
            // was received.
            OGHeader = retVal.OGHeader;
            return retVal.PackageItemsResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryPackageItemsResponse> OperaInterface.WSOperaInformation.InformationPortType.QueryPackageItemsAsync(OperaInterface.WSOperaInformation.QueryPackageItemsRequest request) {
            return base.Channel.QueryPackageItemsAsync(request);
        }
        
        /// <summary>
        /// Builds the same QueryPackageItemsRequest as the synchronous overload but returns the
        /// unawaited task for the whole response.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.QueryPackageItemsResponse> QueryPackageItemsAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.PackageItemsRequest PackageItemsRequest) {
            OperaInterface.WSOperaInformation.QueryPackageItemsRequest inValue = new OperaInterface.WSOperaInformation.QueryPackageItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.PackageItemsRequest = PackageItemsRequest;
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).QueryPackageItemsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperaInterface.WSOperaInformation.GetScreenItemsResponse OperaInterface.WSOperaInformation.InformationPortType.GetScreenItems(OperaInterface.WSOperaInformation.GetScreenItemsRequest request) {
            return base.Channel.GetScreenItems(request);
        }
        
        /// <summary>
        /// Breaks from the Query naming but not from the pattern: the ScreenItemsRequest and header
        /// go into GetScreenItemsRequest, and the ScreenItemsResponse body comes back.
        /// </summary>
        public OperaInterface.WSOperaInformation.ScreenItemsResponse GetScreenItems(ref OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.ScreenItemsRequest ScreenItemsRequest) {
            OperaInterface.WSOperaInformation.GetScreenItemsRequest inValue = new OperaInterface.WSOperaInformation.GetScreenItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.ScreenItemsRequest = ScreenItemsRequest;
            // The interface cast selects the explicit GetScreenItems, which sends the wrapper over
            // base.Channel.
            OperaInterface.WSOperaInformation.GetScreenItemsResponse retVal = ((OperaInterface.WSOperaInformation.InformationPortType)(this)).GetScreenItems(inValue);
            // As with every synchronous overload here, the ref header reflects the reply only
            // after a successful return.
            OGHeader = retVal.OGHeader;
            return retVal.ScreenItemsResponse;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.GetScreenItemsResponse> OperaInterface.WSOperaInformation.InformationPortType.GetScreenItemsAsync(OperaInterface.WSOperaInformation.GetScreenItemsRequest request) {
            return base.Channel.GetScreenItemsAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;GetScreenItemsResponse&gt;, so the reply header stays inside the result
        /// for the caller to read after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<OperaInterface.WSOperaInformation.GetScreenItemsResponse> GetScreenItemsAsync(OperaInterface.WSOperaInformation.OGHeader OGHeader, OperaInterface.WSOperaInformation.ScreenItemsRequest ScreenItemsRequest) {
            OperaInterface.WSOperaInformation.GetScreenItemsRequest inValue = new OperaInterface.WSOperaInformation.GetScreenItemsRequest();
            inValue.OGHeader = OGHeader;
            inValue.ScreenItemsRequest = ScreenItemsRequest;
            // The cast goes to the explicit async member. Calling GetScreenItemsAsync(inValue) on
            // this would try to match this public overload instead.
            return ((OperaInterface.WSOperaInformation.InformationPortType)(this)).GetScreenItemsAsync(inValue);
        }
    }
}
