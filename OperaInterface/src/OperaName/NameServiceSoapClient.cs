/*
 * Forwards every operation of the NameServiceSoap contract over a ServiceModel ClientBase channel,
 * so each remote SOAP call looks like a local method call. Each operation has four members that
 * work in a chain. An explicit interface method and its Async twin pass a wrapped request straight
 * to the inherited Channel. Two public wrappers build that wrapped request from an OGHeader plus a
 * body object. The synchronous wrapper takes the header by ref and overwrites it with the header
 * from the reply, while the asynchronous wrapper hands back the whole wrapped reply. All calls on
 * one instance share the single channel that ClientBase manages, so that channel's state,
 * including a faulted one, affects every later call.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace OperaInterface.OperaName
{
	/// <summary>
	/// DebuggerStepThrough makes the debugger step over these pass-through members instead of into
	/// them. GeneratedCode tags the class as produced by the System.ServiceModel generator, so
	/// stepping from a caller lands in the channel call rather than in this wrapper code.
	/// </summary>
	[DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class NameServiceSoapClient : ClientBase<NameServiceSoap>, NameServiceSoap
	{
		/// <summary>
		/// Uses the endpoint configured for the NameServiceSoap contract in the application
		/// configuration. ClientBase throws InvalidOperationException when no endpoint or more than
		/// one endpoint is configured for the contract, so this form needs exactly one.
		/// </summary>
		public NameServiceSoapClient()
		{
		}

		/// <summary>
		/// Picks one endpoint element by its name attribute. This lets a single configuration hold
		/// several endpoints for the same contract, for example one per environment.
		/// </summary>
		public NameServiceSoapClient(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}

		/// <summary>
		/// Takes binding and behaviors from the named endpoint element but replaces its address
		/// with remoteAddress, parsed as a URI string. One configuration entry can then point at
		/// several servers.
		/// </summary>
		public NameServiceSoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
		}

		/// <summary>
		/// Same as the string overload, but the address arrives as a ready EndpointAddress, which
		/// can also carry an identity and address headers.
		/// </summary>
		public NameServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
		}

		/// <summary>
		/// Builds the client in code with no configuration lookup. The binding must be one the
		/// remote service accepts, otherwise the mismatch only shows up when the first message is
		/// sent.
		/// </summary>
		public NameServiceSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
		}

		/// <summary>
		/// Explicit implementation of the contract method, reachable only through a NameServiceSoap
		/// reference. EditorBrowsable Advanced hides it from normal completion lists, so callers
		/// see the header-and-body overload below instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		RegisterNameResponse1 NameServiceSoap.RegisterName(RegisterNameRequest1 request)
		{
			// ClientBase opens Channel on first use if it is not already open. This line
			// serializes the wrapped request, sends it and blocks until a reply or fault arrives,
			// so FaultException, CommunicationException and TimeoutException surface here
			// unchanged.
			return Channel.RegisterName(request);
		}

		/// <summary>
		/// The public form of RegisterName: header and body are passed separately, and because the
		/// header is ref, the same variable also receives the reply header.
		/// </summary>
		public RegisterNameResponse RegisterName(ref OGHeader OGHeader, RegisterNameRequest RegisterNameRequest)
		{
			RegisterNameRequest1 request = new RegisterNameRequest1();
			request.OGHeader = OGHeader;
			request.RegisterNameRequest = RegisterNameRequest;
			// The cast is needed because the wrapped overload is an explicit interface member.
			// Without the cast, this.RegisterName(request) would not compile, since the class only
			// exposes the ref-header overload by that name.
			RegisterNameResponse1 response = ((NameServiceSoap)this).RegisterName(request);
			// Runs only after the call returns. If the call throws, this line is skipped and the
			// caller's variable keeps what it passed in. Example: pass header h, the reply carries
			// h2, and afterwards the caller's variable holds h2.
			OGHeader = response.OGHeader;
			// Only the body part is returned; the header part has already gone back through the
			// ref parameter.
			return response.RegisterNameResponse;
		}

		/// <summary>
		/// Returns the channel's Task as it is, without awaiting it. A fault from the service
		/// therefore shows up when the caller awaits the task, not when this method returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<RegisterNameResponse1> NameServiceSoap.RegisterNameAsync(RegisterNameRequest1 request)
		{
			return Channel.RegisterNameAsync(request);
		}

		/// <summary>
		/// The header goes in by value because the reply header does not exist until the task
		/// finishes. To get it, await the result and read Result.OGHeader, with the body in
		/// Result.RegisterNameResponse.
		/// </summary>
		public Task<RegisterNameResponse1> RegisterNameAsync(OGHeader OGHeader, RegisterNameRequest RegisterNameRequest)
		{
			RegisterNameRequest1 request = new RegisterNameRequest1();
			request.OGHeader = OGHeader;
			request.RegisterNameRequest = RegisterNameRequest;
			return ((NameServiceSoap)this).RegisterNameAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchNameResponse1 NameServiceSoap.FetchName(FetchNameRequest1 request)
		{
			return Channel.FetchName(request);
		}

		/// <summary>
		/// Chaining works through the ref header: if a caller passes one variable to RegisterName
		/// and then to FetchName, the second call sends whatever header the first reply returned.
		/// </summary>
		public FetchNameResponse FetchName(ref OGHeader OGHeader, FetchNameRequest FetchNameRequest)
		{
			FetchNameRequest1 request = new FetchNameRequest1();
			request.OGHeader = OGHeader;
			// A null FetchNameRequest is stored as null with no check here, so how a missing body
			// is handled depends on the serializer and the service.
			request.FetchNameRequest = FetchNameRequest;
			FetchNameResponse1 response = ((NameServiceSoap)this).FetchName(request);
			OGHeader = response.OGHeader;
			return response.FetchNameResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchNameResponse1> NameServiceSoap.FetchNameAsync(FetchNameRequest1 request)
		{
			return Channel.FetchNameAsync(request);
		}

		/// <summary>
		/// Each call builds a fresh FetchNameRequest1, so concurrent async calls never share a
		/// wrapper object, though they do share this client's single channel.
		/// </summary>
		public Task<FetchNameResponse1> FetchNameAsync(OGHeader OGHeader, FetchNameRequest FetchNameRequest)
		{
			FetchNameRequest1 request = new FetchNameRequest1();
			request.OGHeader = OGHeader;
			request.FetchNameRequest = FetchNameRequest;
			return ((NameServiceSoap)this).FetchNameAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateNameResponse1 NameServiceSoap.UpdateName(UpdateNameRequest1 request)
		{
			// If an earlier call left the channel Faulted, this call fails as well. ClientBase
			// does not reopen a faulted channel, so the instance has to be aborted and replaced.
			return Channel.UpdateName(request);
		}

		/// <summary>
		/// Any OGHeader fields the service needs must be set by the caller before this call; the
		/// wrapper copies the header as given and neither fills in nor checks any field.
		/// </summary>
		public UpdateNameResponse UpdateName(ref OGHeader OGHeader, UpdateNameRequest UpdateNameRequest)
		{
			UpdateNameRequest1 request = new UpdateNameRequest1();
			request.OGHeader = OGHeader;
			request.UpdateNameRequest = UpdateNameRequest;
			UpdateNameResponse1 response = ((NameServiceSoap)this).UpdateName(request);
			OGHeader = response.OGHeader;
			return response.UpdateNameResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdateNameResponse1> NameServiceSoap.UpdateNameAsync(UpdateNameRequest1 request)
		{
			return Channel.UpdateNameAsync(request);
		}

		/// <summary>
		/// Mirrors the pattern above: to keep chaining headers with the async form, write the
		/// header back yourself, as in r = await UpdateNameAsync(h, body); h = r.OGHeader.
		/// </summary>
		public Task<UpdateNameResponse1> UpdateNameAsync(OGHeader OGHeader, UpdateNameRequest UpdateNameRequest)
		{
			UpdateNameRequest1 request = new UpdateNameRequest1();
			request.OGHeader = OGHeader;
			request.UpdateNameRequest = UpdateNameRequest;
			return ((NameServiceSoap)this).UpdateNameAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchAddressListResponse1 NameServiceSoap.FetchAddressList(FetchAddressListRequest1 request)
		{
			return Channel.FetchAddressList(request);
		}

		/// <summary>
		/// The synchronous wait is bounded by the binding's SendTimeout. When it expires, WCF
		/// raises TimeoutException, the write-back below the call is skipped, and the caller's
		/// header stays as passed.
		/// </summary>
		public FetchAddressListResponse FetchAddressList(ref OGHeader OGHeader, FetchAddressListRequest FetchAddressListRequest)
		{
			FetchAddressListRequest1 request = new FetchAddressListRequest1();
			request.OGHeader = OGHeader;
			request.FetchAddressListRequest = FetchAddressListRequest;
			FetchAddressListResponse1 response = ((NameServiceSoap)this).FetchAddressList(request);
			OGHeader = response.OGHeader;
			return response.FetchAddressListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchAddressListResponse1> NameServiceSoap.FetchAddressListAsync(FetchAddressListRequest1 request)
		{
			return Channel.FetchAddressListAsync(request);
		}

		/// <summary>
		/// There is no CancellationToken parameter, so a pending FetchAddressListAsync ends only by
		/// reply, fault, timeout or aborting this client.
		/// </summary>
		public Task<FetchAddressListResponse1> FetchAddressListAsync(OGHeader OGHeader, FetchAddressListRequest FetchAddressListRequest)
		{
			FetchAddressListRequest1 request = new FetchAddressListRequest1();
			request.OGHeader = OGHeader;
			request.FetchAddressListRequest = FetchAddressListRequest;
			return ((NameServiceSoap)this).FetchAddressListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertAddressResponse1 NameServiceSoap.InsertAddress(InsertAddressRequest1 request)
		{
			return Channel.InsertAddress(request);
		}

		/// <summary>
		/// Worked sequence: FetchAddressList with header variable h returns header h1 into h, and
		/// InsertAddress then sends h1 with the new InsertAddressRequest.
		/// </summary>
		public InsertAddressResponse InsertAddress(ref OGHeader OGHeader, InsertAddressRequest InsertAddressRequest)
		{
			InsertAddressRequest1 request = new InsertAddressRequest1();
			request.OGHeader = OGHeader;
			request.InsertAddressRequest = InsertAddressRequest;
			InsertAddressResponse1 response = ((NameServiceSoap)this).InsertAddress(request);
			OGHeader = response.OGHeader;
			return response.InsertAddressResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertAddressResponse1> NameServiceSoap.InsertAddressAsync(InsertAddressRequest1 request)
		{
			return Channel.InsertAddressAsync(request);
		}

		/// <summary>
		/// The Task result is InsertAddressResponse1, the wrapper type. Its InsertAddressResponse
		/// field matches what the synchronous InsertAddress returns directly.
		/// </summary>
		public Task<InsertAddressResponse1> InsertAddressAsync(OGHeader OGHeader, InsertAddressRequest InsertAddressRequest)
		{
			InsertAddressRequest1 request = new InsertAddressRequest1();
			request.OGHeader = OGHeader;
			request.InsertAddressRequest = InsertAddressRequest;
			return ((NameServiceSoap)this).InsertAddressAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateAddressResponse1 NameServiceSoap.UpdateAddress(UpdateAddressRequest1 request)
		{
			// Synchronous channel calls like this one hold the calling thread for the full round
			// trip. On a UI thread or request thread, UpdateAddressAsync below avoids that.
			return Channel.UpdateAddress(request);
		}

		public UpdateAddressResponse UpdateAddress(ref OGHeader OGHeader, UpdateAddressRequest UpdateAddressRequest)
		{
			UpdateAddressRequest1 request = new UpdateAddressRequest1();
			request.OGHeader = OGHeader;
			request.UpdateAddressRequest = UpdateAddressRequest;
			// The wrapper in response holds the header and body as separate message parts. The
			// next two lines split them, and the wrapper itself is not kept.
			UpdateAddressResponse1 response = ((NameServiceSoap)this).UpdateAddress(request);
			OGHeader = response.OGHeader;
			return response.UpdateAddressResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdateAddressResponse1> NameServiceSoap.UpdateAddressAsync(UpdateAddressRequest1 request)
		{
			return Channel.UpdateAddressAsync(request);
		}

		/// <summary>
		/// Builds its own UpdateAddressRequest1 rather than reusing the synchronous path, which is
		/// why header write-back exists only in the synchronous overload.
		/// </summary>
		public Task<UpdateAddressResponse1> UpdateAddressAsync(OGHeader OGHeader, UpdateAddressRequest UpdateAddressRequest)
		{
			UpdateAddressRequest1 request = new UpdateAddressRequest1();
			request.OGHeader = OGHeader;
			request.UpdateAddressRequest = UpdateAddressRequest;
			return ((NameServiceSoap)this).UpdateAddressAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeleteAddressResponse1 NameServiceSoap.DeleteAddress(DeleteAddressRequest1 request)
		{
			// A SOAP fault from the service is thrown here as FaultException, or as FaultException
			// of a detail type where the contract declares one. It never comes back as a return
			// value.
			return Channel.DeleteAddress(request);
		}

		/// <summary>
		/// DeleteAddress still returns a body, DeleteAddressResponse, alongside the refreshed
		/// header, so the caller has a reply object to inspect even after a removal.
		/// </summary>
		public DeleteAddressResponse DeleteAddress(ref OGHeader OGHeader, DeleteAddressRequest DeleteAddressRequest)
		{
			DeleteAddressRequest1 request = new DeleteAddressRequest1();
			request.OGHeader = OGHeader;
			request.DeleteAddressRequest = DeleteAddressRequest;
			DeleteAddressResponse1 response = ((NameServiceSoap)this).DeleteAddress(request);
			OGHeader = response.OGHeader;
			return response.DeleteAddressResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeleteAddressResponse1> NameServiceSoap.DeleteAddressAsync(DeleteAddressRequest1 request)
		{
			return Channel.DeleteAddressAsync(request);
		}

		/// <summary>
		/// When the service faults, the exception comes from awaiting the returned task. Put the
		/// await, not just this call, inside the try block.
		/// </summary>
		public Task<DeleteAddressResponse1> DeleteAddressAsync(OGHeader OGHeader, DeleteAddressRequest DeleteAddressRequest)
		{
			DeleteAddressRequest1 request = new DeleteAddressRequest1();
			request.OGHeader = OGHeader;
			request.DeleteAddressRequest = DeleteAddressRequest;
			return ((NameServiceSoap)this).DeleteAddressAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchPhoneListResponse1 NameServiceSoap.FetchPhoneList(FetchPhoneListRequest1 request)
		{
			return Channel.FetchPhoneList(request);
		}

		/// <summary>
		/// No retry, caching or validation happens here: one call to FetchPhoneList makes one
		/// request through Channel and returns one reply's body.
		/// </summary>
		public FetchPhoneListResponse FetchPhoneList(ref OGHeader OGHeader, FetchPhoneListRequest FetchPhoneListRequest)
		{
			FetchPhoneListRequest1 request = new FetchPhoneListRequest1();
			request.OGHeader = OGHeader;
			request.FetchPhoneListRequest = FetchPhoneListRequest;
			FetchPhoneListResponse1 response = ((NameServiceSoap)this).FetchPhoneList(request);
			OGHeader = response.OGHeader;
			return response.FetchPhoneListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchPhoneListResponse1> NameServiceSoap.FetchPhoneListAsync(FetchPhoneListRequest1 request)
		{
			return Channel.FetchPhoneListAsync(request);
		}

		/// <summary>
		/// Awaiting the returned FetchPhoneListResponse1 keeps both parts of the reply: the body in
		/// FetchPhoneListResponse and the header in OGHeader.
		/// </summary>
		public Task<FetchPhoneListResponse1> FetchPhoneListAsync(OGHeader OGHeader, FetchPhoneListRequest FetchPhoneListRequest)
		{
			FetchPhoneListRequest1 request = new FetchPhoneListRequest1();
			request.OGHeader = OGHeader;
			request.FetchPhoneListRequest = FetchPhoneListRequest;
			return ((NameServiceSoap)this).FetchPhoneListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertPhoneResponse1 NameServiceSoap.InsertPhone(InsertPhoneRequest1 request)
		{
			// Channel is owned by ClientBase and shared by every operation of this class, so
			// InsertPhone uses the same connection state as the name and address calls.
			return Channel.InsertPhone(request);
		}

		/// <summary>
		/// Example: header h0 goes out with body p. The reply header h1 replaces h0 in the caller's
		/// variable, and the InsertPhoneResponse body is returned.
		/// </summary>
		public InsertPhoneResponse InsertPhone(ref OGHeader OGHeader, InsertPhoneRequest InsertPhoneRequest)
		{
			InsertPhoneRequest1 request = new InsertPhoneRequest1();
			request.OGHeader = OGHeader;
			request.InsertPhoneRequest = InsertPhoneRequest;
			InsertPhoneResponse1 response = ((NameServiceSoap)this).InsertPhone(request);
			OGHeader = response.OGHeader;
			return response.InsertPhoneResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertPhoneResponse1> NameServiceSoap.InsertPhoneAsync(InsertPhoneRequest1 request)
		{
			return Channel.InsertPhoneAsync(request);
		}

		/// <summary>
		/// Sync and async calls may be mixed on one instance; both kinds reach the same Channel
		/// object, and only the sync kind updates a caller's header variable.
		/// </summary>
		public Task<InsertPhoneResponse1> InsertPhoneAsync(OGHeader OGHeader, InsertPhoneRequest InsertPhoneRequest)
		{
			InsertPhoneRequest1 request = new InsertPhoneRequest1();
			request.OGHeader = OGHeader;
			request.InsertPhoneRequest = InsertPhoneRequest;
			return ((NameServiceSoap)this).InsertPhoneAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdatePhoneResponse1 NameServiceSoap.UpdatePhone(UpdatePhoneRequest1 request)
		{
			return Channel.UpdatePhone(request);
		}

		/// <summary>
		/// ClientBase is IDisposable and has Close. After a call such as UpdatePhone faults the
		/// channel, Close throws, so Abort is the way to release it.
		/// </summary>
		public UpdatePhoneResponse UpdatePhone(ref OGHeader OGHeader, UpdatePhoneRequest UpdatePhoneRequest)
		{
			UpdatePhoneRequest1 request = new UpdatePhoneRequest1();
			request.OGHeader = OGHeader;
			request.UpdatePhoneRequest = UpdatePhoneRequest;
			UpdatePhoneResponse1 response = ((NameServiceSoap)this).UpdatePhone(request);
			OGHeader = response.OGHeader;
			return response.UpdatePhoneResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdatePhoneResponse1> NameServiceSoap.UpdatePhoneAsync(UpdatePhoneRequest1 request)
		{
			return Channel.UpdatePhoneAsync(request);
		}

		/// <summary>
		/// The Task is created by the channel, not by an async method here, so no state machine
		/// wraps the call and the task is exactly the channel's own.
		/// </summary>
		public Task<UpdatePhoneResponse1> UpdatePhoneAsync(OGHeader OGHeader, UpdatePhoneRequest UpdatePhoneRequest)
		{
			UpdatePhoneRequest1 request = new UpdatePhoneRequest1();
			request.OGHeader = OGHeader;
			request.UpdatePhoneRequest = UpdatePhoneRequest;
			return ((NameServiceSoap)this).UpdatePhoneAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeletePhoneResponse1 NameServiceSoap.DeletePhone(DeletePhoneRequest1 request)
		{
			return Channel.DeletePhone(request);
		}

		/// <summary>
		/// The caller's header is placed in the wrapper unchanged; whatever the service requires in
		/// it must already be set before DeletePhone is called.
		/// </summary>
		public DeletePhoneResponse DeletePhone(ref OGHeader OGHeader, DeletePhoneRequest DeletePhoneRequest)
		{
			DeletePhoneRequest1 request = new DeletePhoneRequest1();
			request.OGHeader = OGHeader;
			request.DeletePhoneRequest = DeletePhoneRequest;
			DeletePhoneResponse1 response = ((NameServiceSoap)this).DeletePhone(request);
			OGHeader = response.OGHeader;
			return response.DeletePhoneResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeletePhoneResponse1> NameServiceSoap.DeletePhoneAsync(DeletePhoneRequest1 request)
		{
			return Channel.DeletePhoneAsync(request);
		}

		/// <summary>
		/// DeletePhoneAsync returns the whole DeletePhoneResponse1. The sync form would return only
		/// its DeletePhoneResponse field and push OGHeader back through ref.
		/// </summary>
		public Task<DeletePhoneResponse1> DeletePhoneAsync(OGHeader OGHeader, DeletePhoneRequest DeletePhoneRequest)
		{
			DeletePhoneRequest1 request = new DeletePhoneRequest1();
			request.OGHeader = OGHeader;
			request.DeletePhoneRequest = DeletePhoneRequest;
			return ((NameServiceSoap)this).DeletePhoneAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchEmailListResponse1 NameServiceSoap.FetchEmailList(FetchEmailListRequest1 request)
		{
			return Channel.FetchEmailList(request);
		}

		/// <summary>
		/// After a successful call, the caller's variable holds response.OGHeader whether or not it
		/// differs from the header that was sent.
		/// </summary>
		public FetchEmailListResponse FetchEmailList(ref OGHeader OGHeader, FetchEmailListRequest FetchEmailListRequest)
		{
			FetchEmailListRequest1 request = new FetchEmailListRequest1();
			request.OGHeader = OGHeader;
			request.FetchEmailListRequest = FetchEmailListRequest;
			FetchEmailListResponse1 response = ((NameServiceSoap)this).FetchEmailList(request);
			OGHeader = response.OGHeader;
			return response.FetchEmailListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchEmailListResponse1> NameServiceSoap.FetchEmailListAsync(FetchEmailListRequest1 request)
		{
			return Channel.FetchEmailListAsync(request);
		}

		/// <summary>
		/// Only the header and the FetchEmailListRequest body go into the wrapper; there is no
		/// other per-call option, so settings such as timeouts come from the binding.
		/// </summary>
		public Task<FetchEmailListResponse1> FetchEmailListAsync(OGHeader OGHeader, FetchEmailListRequest FetchEmailListRequest)
		{
			FetchEmailListRequest1 request = new FetchEmailListRequest1();
			request.OGHeader = OGHeader;
			request.FetchEmailListRequest = FetchEmailListRequest;
			return ((NameServiceSoap)this).FetchEmailListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertEmailResponse1 NameServiceSoap.InsertEmail(InsertEmailRequest1 request)
		{
			return Channel.InsertEmail(request);
		}

		/// <summary>
		/// InsertEmail passes its body object through untouched. Building a valid
		/// InsertEmailRequest is entirely the caller's job, because nothing is defaulted or checked
		/// here.
		/// </summary>
		public InsertEmailResponse InsertEmail(ref OGHeader OGHeader, InsertEmailRequest InsertEmailRequest)
		{
			InsertEmailRequest1 request = new InsertEmailRequest1();
			request.OGHeader = OGHeader;
			request.InsertEmailRequest = InsertEmailRequest;
			InsertEmailResponse1 response = ((NameServiceSoap)this).InsertEmail(request);
			OGHeader = response.OGHeader;
			return response.InsertEmailResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertEmailResponse1> NameServiceSoap.InsertEmailAsync(InsertEmailRequest1 request)
		{
			return Channel.InsertEmailAsync(request);
		}

		/// <summary>
		/// Each await of InsertEmailAsync gives its own InsertEmailResponse1. Two calls started
		/// together each return their own header, and the caller decides which one to keep.
		/// </summary>
		public Task<InsertEmailResponse1> InsertEmailAsync(OGHeader OGHeader, InsertEmailRequest InsertEmailRequest)
		{
			InsertEmailRequest1 request = new InsertEmailRequest1();
			request.OGHeader = OGHeader;
			request.InsertEmailRequest = InsertEmailRequest;
			return ((NameServiceSoap)this).InsertEmailAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateEmailResponse1 NameServiceSoap.UpdateEmail(UpdateEmailRequest1 request)
		{
			return Channel.UpdateEmail(request);
		}

		/// <summary>
		/// Like the other synchronous wrappers, UpdateEmail changes the caller's header only on
		/// success. If it throws, the variable still holds the header that was sent.
		/// </summary>
		public UpdateEmailResponse UpdateEmail(ref OGHeader OGHeader, UpdateEmailRequest UpdateEmailRequest)
		{
			UpdateEmailRequest1 request = new UpdateEmailRequest1();
			request.OGHeader = OGHeader;
			request.UpdateEmailRequest = UpdateEmailRequest;
			UpdateEmailResponse1 response = ((NameServiceSoap)this).UpdateEmail(request);
			OGHeader = response.OGHeader;
			return response.UpdateEmailResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdateEmailResponse1> NameServiceSoap.UpdateEmailAsync(UpdateEmailRequest1 request)
		{
			return Channel.UpdateEmailAsync(request);
		}

		/// <summary>
		/// Awaiting this task on a context that blocks on Result can deadlock the caller; the
		/// synchronous UpdateEmail avoids the task entirely.
		/// </summary>
		public Task<UpdateEmailResponse1> UpdateEmailAsync(OGHeader OGHeader, UpdateEmailRequest UpdateEmailRequest)
		{
			UpdateEmailRequest1 request = new UpdateEmailRequest1();
			request.OGHeader = OGHeader;
			request.UpdateEmailRequest = UpdateEmailRequest;
			return ((NameServiceSoap)this).UpdateEmailAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeleteEmailResponse1 NameServiceSoap.DeleteEmail(DeleteEmailRequest1 request)
		{
			return Channel.DeleteEmail(request);
		}

		/// <summary>
		/// DeleteEmail sends one request and returns the DeleteEmailResponse body. The reply header
		/// flows back through the ref parameter just as with insert and update.
		/// </summary>
		public DeleteEmailResponse DeleteEmail(ref OGHeader OGHeader, DeleteEmailRequest DeleteEmailRequest)
		{
			DeleteEmailRequest1 request = new DeleteEmailRequest1();
			request.OGHeader = OGHeader;
			request.DeleteEmailRequest = DeleteEmailRequest;
			DeleteEmailResponse1 response = ((NameServiceSoap)this).DeleteEmail(request);
			OGHeader = response.OGHeader;
			return response.DeleteEmailResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeleteEmailResponse1> NameServiceSoap.DeleteEmailAsync(DeleteEmailRequest1 request)
		{
			return Channel.DeleteEmailAsync(request);
		}

		/// <summary>
		/// The body travels in the wrapper's DeleteEmailRequest field; pass a null header or body
		/// only if the service accepts a missing message part.
		/// </summary>
		public Task<DeleteEmailResponse1> DeleteEmailAsync(OGHeader OGHeader, DeleteEmailRequest DeleteEmailRequest)
		{
			DeleteEmailRequest1 request = new DeleteEmailRequest1();
			request.OGHeader = OGHeader;
			request.DeleteEmailRequest = DeleteEmailRequest;
			return ((NameServiceSoap)this).DeleteEmailAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchCreditCardListResponse1 NameServiceSoap.FetchCreditCardList(FetchCreditCardListRequest1 request)
		{
			return Channel.FetchCreditCardList(request);
		}

		/// <summary>
		/// FetchCreditCardList returns the service's body object unchanged, so any card data in
		/// FetchCreditCardListResponse arrives exactly as the service serialized it.
		/// </summary>
		public FetchCreditCardListResponse FetchCreditCardList(ref OGHeader OGHeader, FetchCreditCardListRequest FetchCreditCardListRequest)
		{
			FetchCreditCardListRequest1 request = new FetchCreditCardListRequest1();
			request.OGHeader = OGHeader;
			request.FetchCreditCardListRequest = FetchCreditCardListRequest;
			FetchCreditCardListResponse1 response = ((NameServiceSoap)this).FetchCreditCardList(request);
			OGHeader = response.OGHeader;
			return response.FetchCreditCardListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchCreditCardListResponse1> NameServiceSoap.FetchCreditCardListAsync(FetchCreditCardListRequest1 request)
		{
			return Channel.FetchCreditCardListAsync(request);
		}

		/// <summary>
		/// The header is read once when the wrapper is built. Changes the caller makes to the
		/// header variable after this method returns do not alter the request already set up.
		/// </summary>
		public Task<FetchCreditCardListResponse1> FetchCreditCardListAsync(OGHeader OGHeader, FetchCreditCardListRequest FetchCreditCardListRequest)
		{
			FetchCreditCardListRequest1 request = new FetchCreditCardListRequest1();
			request.OGHeader = OGHeader;
			request.FetchCreditCardListRequest = FetchCreditCardListRequest;
			return ((NameServiceSoap)this).FetchCreditCardListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertCreditCardResponse1 NameServiceSoap.InsertCreditCard(InsertCreditCardRequest1 request)
		{
			return Channel.InsertCreditCard(request);
		}

		/// <summary>
		/// InsertCreditCard is a single request–reply. A failure in transport throws
		/// CommunicationException and leaves both the header variable and the body object as the
		/// caller passed them.
		/// </summary>
		public InsertCreditCardResponse InsertCreditCard(ref OGHeader OGHeader, InsertCreditCardRequest InsertCreditCardRequest)
		{
			InsertCreditCardRequest1 request = new InsertCreditCardRequest1();
			request.OGHeader = OGHeader;
			request.InsertCreditCardRequest = InsertCreditCardRequest;
			InsertCreditCardResponse1 response = ((NameServiceSoap)this).InsertCreditCard(request);
			OGHeader = response.OGHeader;
			return response.InsertCreditCardResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertCreditCardResponse1> NameServiceSoap.InsertCreditCardAsync(InsertCreditCardRequest1 request)
		{
			return Channel.InsertCreditCardAsync(request);
		}

		/// <summary>
		/// Returns InsertCreditCardResponse1 without waiting; the send is under way, or already
		/// finished, by the time the caller receives the task.
		/// </summary>
		public Task<InsertCreditCardResponse1> InsertCreditCardAsync(OGHeader OGHeader, InsertCreditCardRequest InsertCreditCardRequest)
		{
			InsertCreditCardRequest1 request = new InsertCreditCardRequest1();
			request.OGHeader = OGHeader;
			request.InsertCreditCardRequest = InsertCreditCardRequest;
			return ((NameServiceSoap)this).InsertCreditCardAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateCreditCardResponse1 NameServiceSoap.UpdateCreditCard(UpdateCreditCardRequest1 request)
		{
			return Channel.UpdateCreditCard(request);
		}

		/// <summary>
		/// UpdateCreditCard follows the same three steps as the others: pack header and body, call
		/// the explicit member, then unpack the header into ref and return the body.
		/// </summary>
		public UpdateCreditCardResponse UpdateCreditCard(ref OGHeader OGHeader, UpdateCreditCardRequest UpdateCreditCardRequest)
		{
			UpdateCreditCardRequest1 request = new UpdateCreditCardRequest1();
			request.OGHeader = OGHeader;
			request.UpdateCreditCardRequest = UpdateCreditCardRequest;
			UpdateCreditCardResponse1 response = ((NameServiceSoap)this).UpdateCreditCard(request);
			OGHeader = response.OGHeader;
			return response.UpdateCreditCardResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdateCreditCardResponse1> NameServiceSoap.UpdateCreditCardAsync(UpdateCreditCardRequest1 request)
		{
			return Channel.UpdateCreditCardAsync(request);
		}

		/// <summary>
		/// Returning the wrapper is what lets an async caller recover the reply header. Without it,
		/// UpdateCreditCardAsync would lose the header the sync form keeps.
		/// </summary>
		public Task<UpdateCreditCardResponse1> UpdateCreditCardAsync(OGHeader OGHeader, UpdateCreditCardRequest UpdateCreditCardRequest)
		{
			UpdateCreditCardRequest1 request = new UpdateCreditCardRequest1();
			request.OGHeader = OGHeader;
			request.UpdateCreditCardRequest = UpdateCreditCardRequest;
			return ((NameServiceSoap)this).UpdateCreditCardAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeleteCreditCardResponse1 NameServiceSoap.DeleteCreditCard(DeleteCreditCardRequest1 request)
		{
			return Channel.DeleteCreditCard(request);
		}

		/// <summary>
		/// The ref parameter is assigned unconditionally after a successful DeleteCreditCard, so a
		/// header the service returns as empty also replaces the caller's copy.
		/// </summary>
		public DeleteCreditCardResponse DeleteCreditCard(ref OGHeader OGHeader, DeleteCreditCardRequest DeleteCreditCardRequest)
		{
			DeleteCreditCardRequest1 request = new DeleteCreditCardRequest1();
			request.OGHeader = OGHeader;
			request.DeleteCreditCardRequest = DeleteCreditCardRequest;
			DeleteCreditCardResponse1 response = ((NameServiceSoap)this).DeleteCreditCard(request);
			OGHeader = response.OGHeader;
			return response.DeleteCreditCardResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeleteCreditCardResponse1> NameServiceSoap.DeleteCreditCardAsync(DeleteCreditCardRequest1 request)
		{
			return Channel.DeleteCreditCardAsync(request);
		}

		/// <summary>
		/// The request is fully built before the channel call, so any exception in building it is
		/// thrown synchronously here rather than through the task.
		/// </summary>
		public Task<DeleteCreditCardResponse1> DeleteCreditCardAsync(OGHeader OGHeader, DeleteCreditCardRequest DeleteCreditCardRequest)
		{
			DeleteCreditCardRequest1 request = new DeleteCreditCardRequest1();
			request.OGHeader = OGHeader;
			request.DeleteCreditCardRequest = DeleteCreditCardRequest;
			return ((NameServiceSoap)this).DeleteCreditCardAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetPassportResponse1 NameServiceSoap.GetPassport(GetPassportRequest1 request)
		{
			return Channel.GetPassport(request);
		}

		/// <summary>
		/// GetPassport follows the same pack-and-unpack steps as the Fetch operations: body in
		/// GetPassportRequest, result from GetPassportResponse, header back through ref.
		/// </summary>
		public GetPassportResponse GetPassport(ref OGHeader OGHeader, GetPassportRequest GetPassportRequest)
		{
			GetPassportRequest1 request = new GetPassportRequest1();
			request.OGHeader = OGHeader;
			request.GetPassportRequest = GetPassportRequest;
			GetPassportResponse1 response = ((NameServiceSoap)this).GetPassport(request);
			OGHeader = response.OGHeader;
			return response.GetPassportResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<GetPassportResponse1> NameServiceSoap.GetPassportAsync(GetPassportRequest1 request)
		{
			return Channel.GetPassportAsync(request);
		}

		/// <summary>
		/// The async form keeps the name GetPassportAsync but returns GetPassportResponse1, the
		/// wrapper, not the GetPassportResponse body the sync form returns.
		/// </summary>
		public Task<GetPassportResponse1> GetPassportAsync(OGHeader OGHeader, GetPassportRequest GetPassportRequest)
		{
			GetPassportRequest1 request = new GetPassportRequest1();
			request.OGHeader = OGHeader;
			request.GetPassportRequest = GetPassportRequest;
			return ((NameServiceSoap)this).GetPassportAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdatePassportResponse1 NameServiceSoap.UpdatePassport(UpdatePassportRequest1 request)
		{
			return Channel.UpdatePassport(request);
		}

		/// <summary>
		/// UpdatePassport sends the caller's UpdatePassportRequest as the body part and hands back
		/// the UpdatePassportResponse body; the header part round-trips through ref.
		/// </summary>
		public UpdatePassportResponse UpdatePassport(ref OGHeader OGHeader, UpdatePassportRequest UpdatePassportRequest)
		{
			UpdatePassportRequest1 request = new UpdatePassportRequest1();
			request.OGHeader = OGHeader;
			request.UpdatePassportRequest = UpdatePassportRequest;
			UpdatePassportResponse1 response = ((NameServiceSoap)this).UpdatePassport(request);
			OGHeader = response.OGHeader;
			return response.UpdatePassportResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdatePassportResponse1> NameServiceSoap.UpdatePassportAsync(UpdatePassportRequest1 request)
		{
			return Channel.UpdatePassportAsync(request);
		}

		/// <summary>
		/// Because the header is passed by value here, the caller's variable is not touched even
		/// after the task completes.
		/// </summary>
		public Task<UpdatePassportResponse1> UpdatePassportAsync(OGHeader OGHeader, UpdatePassportRequest UpdatePassportRequest)
		{
			UpdatePassportRequest1 request = new UpdatePassportRequest1();
			request.OGHeader = OGHeader;
			request.UpdatePassportRequest = UpdatePassportRequest;
			return ((NameServiceSoap)this).UpdatePassportAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeletePassportResponse1 NameServiceSoap.DeletePassport(DeletePassportRequest1 request)
		{
			return Channel.DeletePassport(request);
		}

		/// <summary>
		/// On success, DeletePassport leaves the reply header in the caller's variable, ready to be
		/// sent by the next call on this client.
		/// </summary>
		public DeletePassportResponse DeletePassport(ref OGHeader OGHeader, DeletePassportRequest DeletePassportRequest)
		{
			DeletePassportRequest1 request = new DeletePassportRequest1();
			request.OGHeader = OGHeader;
			request.DeletePassportRequest = DeletePassportRequest;
			DeletePassportResponse1 response = ((NameServiceSoap)this).DeletePassport(request);
			OGHeader = response.OGHeader;
			return response.DeletePassportResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeletePassportResponse1> NameServiceSoap.DeletePassportAsync(DeletePassportRequest1 request)
		{
			return Channel.DeletePassportAsync(request);
		}

		/// <summary>
		/// The DeletePassportRequest1 created here is used by this one call only; the channel
		/// serializes it, and no reference to it is kept on the client.
		/// </summary>
		public Task<DeletePassportResponse1> DeletePassportAsync(OGHeader OGHeader, DeletePassportRequest DeletePassportRequest)
		{
			DeletePassportRequest1 request = new DeletePassportRequest1();
			request.OGHeader = OGHeader;
			request.DeletePassportRequest = DeletePassportRequest;
			return ((NameServiceSoap)this).DeletePassportAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchGuestCardListResponse1 NameServiceSoap.FetchGuestCardList(FetchGuestCardListRequest1 request)
		{
			return Channel.FetchGuestCardList(request);
		}

		/// <summary>
		/// FetchGuestCardList differs from the other Fetch wrappers only in its request and
		/// response types; the call path through the explicit member and Channel is identical.
		/// </summary>
		public FetchGuestCardListResponse FetchGuestCardList(ref OGHeader OGHeader, FetchGuestCardListRequest FetchGuestCardListRequest)
		{
			FetchGuestCardListRequest1 request = new FetchGuestCardListRequest1();
			request.OGHeader = OGHeader;
			request.FetchGuestCardListRequest = FetchGuestCardListRequest;
			FetchGuestCardListResponse1 response = ((NameServiceSoap)this).FetchGuestCardList(request);
			OGHeader = response.OGHeader;
			return response.FetchGuestCardListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchGuestCardListResponse1> NameServiceSoap.FetchGuestCardListAsync(FetchGuestCardListRequest1 request)
		{
			return Channel.FetchGuestCardListAsync(request);
		}

		/// <summary>
		/// Awaiting returns FetchGuestCardListResponse1: read FetchGuestCardListResponse for the
		/// body and OGHeader for the header to send next.
		/// </summary>
		public Task<FetchGuestCardListResponse1> FetchGuestCardListAsync(OGHeader OGHeader, FetchGuestCardListRequest FetchGuestCardListRequest)
		{
			FetchGuestCardListRequest1 request = new FetchGuestCardListRequest1();
			request.OGHeader = OGHeader;
			request.FetchGuestCardListRequest = FetchGuestCardListRequest;
			return ((NameServiceSoap)this).FetchGuestCardListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertGuestCardResponse1 NameServiceSoap.InsertGuestCard(InsertGuestCardRequest1 request)
		{
			return Channel.InsertGuestCard(request);
		}

		/// <summary>
		/// Example: header h sent with body g. The reply header h' replaces h, and
		/// InsertGuestCardResponse is returned to the caller.
		/// </summary>
		public InsertGuestCardResponse InsertGuestCard(ref OGHeader OGHeader, InsertGuestCardRequest InsertGuestCardRequest)
		{
			InsertGuestCardRequest1 request = new InsertGuestCardRequest1();
			request.OGHeader = OGHeader;
			request.InsertGuestCardRequest = InsertGuestCardRequest;
			InsertGuestCardResponse1 response = ((NameServiceSoap)this).InsertGuestCard(request);
			OGHeader = response.OGHeader;
			return response.InsertGuestCardResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertGuestCardResponse1> NameServiceSoap.InsertGuestCardAsync(InsertGuestCardRequest1 request)
		{
			return Channel.InsertGuestCardAsync(request);
		}

		/// <summary>
		/// Exceptions from the channel call itself, such as ObjectDisposedException on a closed
		/// client, can be thrown here directly before any task exists.
		/// </summary>
		public Task<InsertGuestCardResponse1> InsertGuestCardAsync(OGHeader OGHeader, InsertGuestCardRequest InsertGuestCardRequest)
		{
			InsertGuestCardRequest1 request = new InsertGuestCardRequest1();
			request.OGHeader = OGHeader;
			request.InsertGuestCardRequest = InsertGuestCardRequest;
			return ((NameServiceSoap)this).InsertGuestCardAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateGuestCardResponse1 NameServiceSoap.UpdateGuestCard(UpdateGuestCardRequest1 request)
		{
			return Channel.UpdateGuestCard(request);
		}

		/// <summary>
		/// UpdateGuestCard blocks until the reply arrives. A long service delay holds the calling
		/// thread up to the binding timeout.
		/// </summary>
		public UpdateGuestCardResponse UpdateGuestCard(ref OGHeader OGHeader, UpdateGuestCardRequest UpdateGuestCardRequest)
		{
			UpdateGuestCardRequest1 request = new UpdateGuestCardRequest1();
			request.OGHeader = OGHeader;
			request.UpdateGuestCardRequest = UpdateGuestCardRequest;
			UpdateGuestCardResponse1 response = ((NameServiceSoap)this).UpdateGuestCard(request);
			OGHeader = response.OGHeader;
			return response.UpdateGuestCardResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdateGuestCardResponse1> NameServiceSoap.UpdateGuestCardAsync(UpdateGuestCardRequest1 request)
		{
			return Channel.UpdateGuestCardAsync(request);
		}

		/// <summary>
		/// The caller's header object is placed in the wrapper as passed; building a header for
		/// each call is the caller's responsibility.
		/// </summary>
		public Task<UpdateGuestCardResponse1> UpdateGuestCardAsync(OGHeader OGHeader, UpdateGuestCardRequest UpdateGuestCardRequest)
		{
			UpdateGuestCardRequest1 request = new UpdateGuestCardRequest1();
			request.OGHeader = OGHeader;
			request.UpdateGuestCardRequest = UpdateGuestCardRequest;
			return ((NameServiceSoap)this).UpdateGuestCardAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeleteGuestCardResponse1 NameServiceSoap.DeleteGuestCard(DeleteGuestCardRequest1 request)
		{
			return Channel.DeleteGuestCard(request);
		}

		/// <summary>
		/// DeleteGuestCard returns the body part; the status or outcome carried in
		/// DeleteGuestCardResponse is passed through without being read here.
		/// </summary>
		public DeleteGuestCardResponse DeleteGuestCard(ref OGHeader OGHeader, DeleteGuestCardRequest DeleteGuestCardRequest)
		{
			DeleteGuestCardRequest1 request = new DeleteGuestCardRequest1();
			request.OGHeader = OGHeader;
			request.DeleteGuestCardRequest = DeleteGuestCardRequest;
			DeleteGuestCardResponse1 response = ((NameServiceSoap)this).DeleteGuestCard(request);
			OGHeader = response.OGHeader;
			return response.DeleteGuestCardResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeleteGuestCardResponse1> NameServiceSoap.DeleteGuestCardAsync(DeleteGuestCardRequest1 request)
		{
			return Channel.DeleteGuestCardAsync(request);
		}

		/// <summary>
		/// The returned task faults rather than returning null when the reply cannot be
		/// deserialized, so the await is where such errors appear.
		/// </summary>
		public Task<DeleteGuestCardResponse1> DeleteGuestCardAsync(OGHeader OGHeader, DeleteGuestCardRequest DeleteGuestCardRequest)
		{
			DeleteGuestCardRequest1 request = new DeleteGuestCardRequest1();
			request.OGHeader = OGHeader;
			request.DeleteGuestCardRequest = DeleteGuestCardRequest;
			return ((NameServiceSoap)this).DeleteGuestCardAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchPreferenceListResponse1 NameServiceSoap.FetchPreferenceList(FetchPreferenceListRequest1 request)
		{
			return Channel.FetchPreferenceList(request);
		}

		/// <summary>
		/// FetchPreferenceList is read-only from this client's side, yet it still replaces the
		/// caller's header with the one from the reply like every write operation.
		/// </summary>
		public FetchPreferenceListResponse FetchPreferenceList(ref OGHeader OGHeader, FetchPreferenceListRequest FetchPreferenceListRequest)
		{
			FetchPreferenceListRequest1 request = new FetchPreferenceListRequest1();
			request.OGHeader = OGHeader;
			request.FetchPreferenceListRequest = FetchPreferenceListRequest;
			FetchPreferenceListResponse1 response = ((NameServiceSoap)this).FetchPreferenceList(request);
			OGHeader = response.OGHeader;
			return response.FetchPreferenceListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchPreferenceListResponse1> NameServiceSoap.FetchPreferenceListAsync(FetchPreferenceListRequest1 request)
		{
			return Channel.FetchPreferenceListAsync(request);
		}

		/// <summary>
		/// Returns the wrapper; to mirror the sync overload, take FetchPreferenceListResponse from
		/// the result and feed its OGHeader into the next call.
		/// </summary>
		public Task<FetchPreferenceListResponse1> FetchPreferenceListAsync(OGHeader OGHeader, FetchPreferenceListRequest FetchPreferenceListRequest)
		{
			FetchPreferenceListRequest1 request = new FetchPreferenceListRequest1();
			request.OGHeader = OGHeader;
			request.FetchPreferenceListRequest = FetchPreferenceListRequest;
			return ((NameServiceSoap)this).FetchPreferenceListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertPreferenceResponse1 NameServiceSoap.InsertPreference(InsertPreferenceRequest1 request)
		{
			return Channel.InsertPreference(request);
		}

		/// <summary>
		/// InsertPreference packs exactly two parts, header and body; any other request data has to
		/// travel inside the InsertPreferenceRequest body.
		/// </summary>
		public InsertPreferenceResponse InsertPreference(ref OGHeader OGHeader, InsertPreferenceRequest InsertPreferenceRequest)
		{
			InsertPreferenceRequest1 request = new InsertPreferenceRequest1();
			request.OGHeader = OGHeader;
			request.InsertPreferenceRequest = InsertPreferenceRequest;
			InsertPreferenceResponse1 response = ((NameServiceSoap)this).InsertPreference(request);
			OGHeader = response.OGHeader;
			return response.InsertPreferenceResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertPreferenceResponse1> NameServiceSoap.InsertPreferenceAsync(InsertPreferenceRequest1 request)
		{
			return Channel.InsertPreferenceAsync(request);
		}

		/// <summary>
		/// Multiple InsertPreferenceAsync calls started before any completes each send the same
		/// header value that the caller passed in; their reply headers arrive separately.
		/// </summary>
		public Task<InsertPreferenceResponse1> InsertPreferenceAsync(OGHeader OGHeader, InsertPreferenceRequest InsertPreferenceRequest)
		{
			InsertPreferenceRequest1 request = new InsertPreferenceRequest1();
			request.OGHeader = OGHeader;
			request.InsertPreferenceRequest = InsertPreferenceRequest;
			return ((NameServiceSoap)this).InsertPreferenceAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeletePreferenceResponse1 NameServiceSoap.DeletePreference(DeletePreferenceRequest1 request)
		{
			return Channel.DeletePreference(request);
		}

		/// <summary>
		/// Unlike addresses, phones and emails, preferences offer no update call in this class,
		/// only fetch, insert and delete, so changing one means a delete followed by an insert if
		/// the service allows it.
		/// </summary>
		public DeletePreferenceResponse DeletePreference(ref OGHeader OGHeader, DeletePreferenceRequest DeletePreferenceRequest)
		{
			DeletePreferenceRequest1 request = new DeletePreferenceRequest1();
			request.OGHeader = OGHeader;
			request.DeletePreferenceRequest = DeletePreferenceRequest;
			DeletePreferenceResponse1 response = ((NameServiceSoap)this).DeletePreference(request);
			OGHeader = response.OGHeader;
			return response.DeletePreferenceResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeletePreferenceResponse1> NameServiceSoap.DeletePreferenceAsync(DeletePreferenceRequest1 request)
		{
			return Channel.DeletePreferenceAsync(request);
		}

		/// <summary>
		/// The task result carries DeletePreferenceResponse in its DeletePreferenceResponse field
		/// and the reply header in OGHeader.
		/// </summary>
		public Task<DeletePreferenceResponse1> DeletePreferenceAsync(OGHeader OGHeader, DeletePreferenceRequest DeletePreferenceRequest)
		{
			DeletePreferenceRequest1 request = new DeletePreferenceRequest1();
			request.OGHeader = OGHeader;
			request.DeletePreferenceRequest = DeletePreferenceRequest;
			return ((NameServiceSoap)this).DeletePreferenceAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchCommentListResponse1 NameServiceSoap.FetchCommentList(FetchCommentListRequest1 request)
		{
			return Channel.FetchCommentList(request);
		}

		/// <summary>
		/// FetchCommentList uses the same blocking channel call as the other synchronous wrappers,
		/// so it must not run on a thread that the reply processing also needs.
		/// </summary>
		public FetchCommentListResponse FetchCommentList(ref OGHeader OGHeader, FetchCommentListRequest FetchCommentListRequest)
		{
			FetchCommentListRequest1 request = new FetchCommentListRequest1();
			request.OGHeader = OGHeader;
			request.FetchCommentListRequest = FetchCommentListRequest;
			FetchCommentListResponse1 response = ((NameServiceSoap)this).FetchCommentList(request);
			OGHeader = response.OGHeader;
			return response.FetchCommentListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchCommentListResponse1> NameServiceSoap.FetchCommentListAsync(FetchCommentListRequest1 request)
		{
			return Channel.FetchCommentListAsync(request);
		}

		/// <summary>
		/// The request wrapper is assembled on the calling thread; only the send and receive happen
		/// asynchronously.
		/// </summary>
		public Task<FetchCommentListResponse1> FetchCommentListAsync(OGHeader OGHeader, FetchCommentListRequest FetchCommentListRequest)
		{
			FetchCommentListRequest1 request = new FetchCommentListRequest1();
			request.OGHeader = OGHeader;
			request.FetchCommentListRequest = FetchCommentListRequest;
			return ((NameServiceSoap)this).FetchCommentListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertCommentResponse1 NameServiceSoap.InsertComment(InsertCommentRequest1 request)
		{
			return Channel.InsertComment(request);
		}

		/// <summary>
		/// InsertComment's result and header come from one reply object; if the reply fails to
		/// arrive, neither the header write-back nor the return happens.
		/// </summary>
		public InsertCommentResponse InsertComment(ref OGHeader OGHeader, InsertCommentRequest InsertCommentRequest)
		{
			InsertCommentRequest1 request = new InsertCommentRequest1();
			request.OGHeader = OGHeader;
			request.InsertCommentRequest = InsertCommentRequest;
			InsertCommentResponse1 response = ((NameServiceSoap)this).InsertComment(request);
			OGHeader = response.OGHeader;
			return response.InsertCommentResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertCommentResponse1> NameServiceSoap.InsertCommentAsync(InsertCommentRequest1 request)
		{
			return Channel.InsertCommentAsync(request);
		}

		/// <summary>
		/// Returns the InsertCommentResponse1 wrapper; chaining as the sync form does requires
		/// writing Result.OGHeader back into the caller's header variable.
		/// </summary>
		public Task<InsertCommentResponse1> InsertCommentAsync(OGHeader OGHeader, InsertCommentRequest InsertCommentRequest)
		{
			InsertCommentRequest1 request = new InsertCommentRequest1();
			request.OGHeader = OGHeader;
			request.InsertCommentRequest = InsertCommentRequest;
			return ((NameServiceSoap)this).InsertCommentAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateCommentResponse1 NameServiceSoap.UpdateComment(UpdateCommentRequest1 request)
		{
			return Channel.UpdateComment(request);
		}

		/// <summary>
		/// UpdateComment sends the caller's UpdateCommentRequest as the body and returns
		/// UpdateCommentResponse, with the header replaced through ref.
		/// </summary>
		public UpdateCommentResponse UpdateComment(ref OGHeader OGHeader, UpdateCommentRequest UpdateCommentRequest)
		{
			UpdateCommentRequest1 request = new UpdateCommentRequest1();
			request.OGHeader = OGHeader;
			request.UpdateCommentRequest = UpdateCommentRequest;
			UpdateCommentResponse1 response = ((NameServiceSoap)this).UpdateComment(request);
			OGHeader = response.OGHeader;
			return response.UpdateCommentResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdateCommentResponse1> NameServiceSoap.UpdateCommentAsync(UpdateCommentRequest1 request)
		{
			return Channel.UpdateCommentAsync(request);
		}

		/// <summary>
		/// Every Async wrapper here, this one included, starts the operation immediately when
		/// called, not when the task is awaited.
		/// </summary>
		public Task<UpdateCommentResponse1> UpdateCommentAsync(OGHeader OGHeader, UpdateCommentRequest UpdateCommentRequest)
		{
			UpdateCommentRequest1 request = new UpdateCommentRequest1();
			request.OGHeader = OGHeader;
			request.UpdateCommentRequest = UpdateCommentRequest;
			return ((NameServiceSoap)this).UpdateCommentAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeleteCommentResponse1 NameServiceSoap.DeleteComment(DeleteCommentRequest1 request)
		{
			return Channel.DeleteComment(request);
		}

		/// <summary>
		/// DeleteComment leaves the body object passed by the caller unchanged; only the header
		/// variable is reassigned, and only on success.
		/// </summary>
		public DeleteCommentResponse DeleteComment(ref OGHeader OGHeader, DeleteCommentRequest DeleteCommentRequest)
		{
			DeleteCommentRequest1 request = new DeleteCommentRequest1();
			request.OGHeader = OGHeader;
			request.DeleteCommentRequest = DeleteCommentRequest;
			DeleteCommentResponse1 response = ((NameServiceSoap)this).DeleteComment(request);
			OGHeader = response.OGHeader;
			return response.DeleteCommentResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeleteCommentResponse1> NameServiceSoap.DeleteCommentAsync(DeleteCommentRequest1 request)
		{
			return Channel.DeleteCommentAsync(request);
		}

		/// <summary>
		/// A failed DeleteCommentAsync leaves the channel Faulted for later calls on this instance,
		/// not just for this one task.
		/// </summary>
		public Task<DeleteCommentResponse1> DeleteCommentAsync(OGHeader OGHeader, DeleteCommentRequest DeleteCommentRequest)
		{
			DeleteCommentRequest1 request = new DeleteCommentRequest1();
			request.OGHeader = OGHeader;
			request.DeleteCommentRequest = DeleteCommentRequest;
			return ((NameServiceSoap)this).DeleteCommentAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchPrivacyOptionResponse1 NameServiceSoap.FetchPrivacyOption(FetchPrivacyOptionRequest1 request)
		{
			return Channel.FetchPrivacyOption(request);
		}

		/// <summary>
		/// FetchPrivacyOption returns FetchPrivacyOptionResponse, the body of the reply, exactly as
		/// deserialized; the wrapper adds no defaults.
		/// </summary>
		public FetchPrivacyOptionResponse FetchPrivacyOption(ref OGHeader OGHeader, FetchPrivacyOptionRequest FetchPrivacyOptionRequest)
		{
			FetchPrivacyOptionRequest1 request = new FetchPrivacyOptionRequest1();
			request.OGHeader = OGHeader;
			request.FetchPrivacyOptionRequest = FetchPrivacyOptionRequest;
			FetchPrivacyOptionResponse1 response = ((NameServiceSoap)this).FetchPrivacyOption(request);
			OGHeader = response.OGHeader;
			return response.FetchPrivacyOptionResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchPrivacyOptionResponse1> NameServiceSoap.FetchPrivacyOptionAsync(FetchPrivacyOptionRequest1 request)
		{
			return Channel.FetchPrivacyOptionAsync(request);
		}

		/// <summary>
		/// Like the others, FetchPrivacyOptionAsync takes no ref, so a caller who ignores the
		/// returned header keeps sending the old one on later calls.
		/// </summary>
		public Task<FetchPrivacyOptionResponse1> FetchPrivacyOptionAsync(OGHeader OGHeader, FetchPrivacyOptionRequest FetchPrivacyOptionRequest)
		{
			FetchPrivacyOptionRequest1 request = new FetchPrivacyOptionRequest1();
			request.OGHeader = OGHeader;
			request.FetchPrivacyOptionRequest = FetchPrivacyOptionRequest;
			return ((NameServiceSoap)this).FetchPrivacyOptionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertUpdatePrivacyOptionResponse1 NameServiceSoap.InsertUpdatePrivacyOption(InsertUpdatePrivacyOptionRequest1 request)
		{
			return Channel.InsertUpdatePrivacyOption(request);
		}

		/// <summary>
		/// InsertUpdatePrivacyOption has a single call for both insert and update; which one the
		/// service performs is decided remotely, and nothing in this wrapper chooses.
		/// </summary>
		public InsertUpdatePrivacyOptionResponse InsertUpdatePrivacyOption(ref OGHeader OGHeader, InsertUpdatePrivacyOptionRequest InsertUpdatePrivacyOptionRequest)
		{
			InsertUpdatePrivacyOptionRequest1 request = new InsertUpdatePrivacyOptionRequest1();
			request.OGHeader = OGHeader;
			request.InsertUpdatePrivacyOptionRequest = InsertUpdatePrivacyOptionRequest;
			InsertUpdatePrivacyOptionResponse1 response = ((NameServiceSoap)this).InsertUpdatePrivacyOption(request);
			OGHeader = response.OGHeader;
			return response.InsertUpdatePrivacyOptionResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertUpdatePrivacyOptionResponse1> NameServiceSoap.InsertUpdatePrivacyOptionAsync(InsertUpdatePrivacyOptionRequest1 request)
		{
			return Channel.InsertUpdatePrivacyOptionAsync(request);
		}

		/// <summary>
		/// The task result is the InsertUpdatePrivacyOptionResponse1 wrapper with separate OGHeader
		/// and InsertUpdatePrivacyOptionResponse parts.
		/// </summary>
		public Task<InsertUpdatePrivacyOptionResponse1> InsertUpdatePrivacyOptionAsync(OGHeader OGHeader, InsertUpdatePrivacyOptionRequest InsertUpdatePrivacyOptionRequest)
		{
			InsertUpdatePrivacyOptionRequest1 request = new InsertUpdatePrivacyOptionRequest1();
			request.OGHeader = OGHeader;
			request.InsertUpdatePrivacyOptionRequest = InsertUpdatePrivacyOptionRequest;
			return ((NameServiceSoap)this).InsertUpdatePrivacyOptionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeletePrivacyOptionResponse1 NameServiceSoap.DeletePrivacyOption(DeletePrivacyOptionRequest1 request)
		{
			return Channel.DeletePrivacyOption(request);
		}

		/// <summary>
		/// DeletePrivacyOption is the last of the privacy calls. Like the others, the header goes
		/// out by ref and comes back by ref after the blocking reply.
		/// </summary>
		public DeletePrivacyOptionResponse DeletePrivacyOption(ref OGHeader OGHeader, DeletePrivacyOptionRequest DeletePrivacyOptionRequest)
		{
			DeletePrivacyOptionRequest1 request = new DeletePrivacyOptionRequest1();
			request.OGHeader = OGHeader;
			request.DeletePrivacyOptionRequest = DeletePrivacyOptionRequest;
			DeletePrivacyOptionResponse1 response = ((NameServiceSoap)this).DeletePrivacyOption(request);
			OGHeader = response.OGHeader;
			return response.DeletePrivacyOptionResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeletePrivacyOptionResponse1> NameServiceSoap.DeletePrivacyOptionAsync(DeletePrivacyOptionRequest1 request)
		{
			return Channel.DeletePrivacyOptionAsync(request);
		}

		/// <summary>
		/// A single wrapper object carries both message parts. The channel sends OGHeader and
		/// DeletePrivacyOptionRequest as the separate header and body of one SOAP message.
		/// </summary>
		public Task<DeletePrivacyOptionResponse1> DeletePrivacyOptionAsync(OGHeader OGHeader, DeletePrivacyOptionRequest DeletePrivacyOptionRequest)
		{
			DeletePrivacyOptionRequest1 request = new DeletePrivacyOptionRequest1();
			request.OGHeader = OGHeader;
			request.DeletePrivacyOptionRequest = DeletePrivacyOptionRequest;
			return ((NameServiceSoap)this).DeletePrivacyOptionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		NameLookupResponse1 NameServiceSoap.NameLookup(NameLookupRequest1 request)
		{
			return Channel.NameLookup(request);
		}

		/// <summary>
		/// NameLookup returns NameLookupResponse from the reply, passing through unchanged whatever
		/// result list or match data the service placed in it.
		/// </summary>
		public NameLookupResponse NameLookup(ref OGHeader OGHeader, NameLookupRequest NameLookupRequest)
		{
			NameLookupRequest1 request = new NameLookupRequest1();
			request.OGHeader = OGHeader;
			request.NameLookupRequest = NameLookupRequest;
			NameLookupResponse1 response = ((NameServiceSoap)this).NameLookup(request);
			OGHeader = response.OGHeader;
			return response.NameLookupResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<NameLookupResponse1> NameServiceSoap.NameLookupAsync(NameLookupRequest1 request)
		{
			return Channel.NameLookupAsync(request);
		}

		/// <summary>
		/// Lookups started in parallel with NameLookupAsync all travel over this client's one
		/// channel; each task completes with its own NameLookupResponse1.
		/// </summary>
		public Task<NameLookupResponse1> NameLookupAsync(OGHeader OGHeader, NameLookupRequest NameLookupRequest)
		{
			NameLookupRequest1 request = new NameLookupRequest1();
			request.OGHeader = OGHeader;
			request.NameLookupRequest = NameLookupRequest;
			return ((NameServiceSoap)this).NameLookupAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchNameUDFsResponse1 NameServiceSoap.FetchNameUDFs(FetchNameUDFsRequest1 request)
		{
			return Channel.FetchNameUDFs(request);
		}

		/// <summary>
		/// FetchNameUDFs is a plain fetch by wire shape: header plus FetchNameUDFsRequest out,
		/// header plus FetchNameUDFsResponse back.
		/// </summary>
		public FetchNameUDFsResponse FetchNameUDFs(ref OGHeader OGHeader, FetchNameUDFsRequest FetchNameUDFsRequest)
		{
			FetchNameUDFsRequest1 request = new FetchNameUDFsRequest1();
			request.OGHeader = OGHeader;
			request.FetchNameUDFsRequest = FetchNameUDFsRequest;
			FetchNameUDFsResponse1 response = ((NameServiceSoap)this).FetchNameUDFs(request);
			OGHeader = response.OGHeader;
			return response.FetchNameUDFsResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchNameUDFsResponse1> NameServiceSoap.FetchNameUDFsAsync(FetchNameUDFsRequest1 request)
		{
			return Channel.FetchNameUDFsAsync(request);
		}

		/// <summary>
		/// Await the result before reading FetchNameUDFsResponse; touching Result on an unfinished
		/// task blocks the thread until the reply arrives.
		/// </summary>
		public Task<FetchNameUDFsResponse1> FetchNameUDFsAsync(OGHeader OGHeader, FetchNameUDFsRequest FetchNameUDFsRequest)
		{
			FetchNameUDFsRequest1 request = new FetchNameUDFsRequest1();
			request.OGHeader = OGHeader;
			request.FetchNameUDFsRequest = FetchNameUDFsRequest;
			return ((NameServiceSoap)this).FetchNameUDFsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertUpdateNameUDFsResponse1 NameServiceSoap.InsertUpdateNameUDFs(InsertUpdateNameUDFsRequest1 request)
		{
			return Channel.InsertUpdateNameUDFs(request);
		}

		/// <summary>
		/// InsertUpdateNameUDFs pairs with FetchNameUDFs. A caller can fetch with header h, then
		/// send the returned header h1 here with the changed values.
		/// </summary>
		public InsertUpdateNameUDFsResponse InsertUpdateNameUDFs(ref OGHeader OGHeader, InsertUpdateNameUDFsRequest InsertUpdateNameUDFsRequest)
		{
			InsertUpdateNameUDFsRequest1 request = new InsertUpdateNameUDFsRequest1();
			request.OGHeader = OGHeader;
			request.InsertUpdateNameUDFsRequest = InsertUpdateNameUDFsRequest;
			InsertUpdateNameUDFsResponse1 response = ((NameServiceSoap)this).InsertUpdateNameUDFs(request);
			OGHeader = response.OGHeader;
			return response.InsertUpdateNameUDFsResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertUpdateNameUDFsResponse1> NameServiceSoap.InsertUpdateNameUDFsAsync(InsertUpdateNameUDFsRequest1 request)
		{
			return Channel.InsertUpdateNameUDFsAsync(request);
		}

		/// <summary>
		/// The header value given here is captured in the wrapper now; changing the caller's
		/// variable before the task completes does not affect this request.
		/// </summary>
		public Task<InsertUpdateNameUDFsResponse1> InsertUpdateNameUDFsAsync(OGHeader OGHeader, InsertUpdateNameUDFsRequest InsertUpdateNameUDFsRequest)
		{
			InsertUpdateNameUDFsRequest1 request = new InsertUpdateNameUDFsRequest1();
			request.OGHeader = OGHeader;
			request.InsertUpdateNameUDFsRequest = InsertUpdateNameUDFsRequest;
			return ((NameServiceSoap)this).InsertUpdateNameUDFsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		TravelAgentLookupResponse1 NameServiceSoap.TravelAgentLookup(TravelAgentLookupRequest1 request)
		{
			return Channel.TravelAgentLookup(request);
		}

		/// <summary>
		/// TravelAgentLookup takes the same header-and-body shape as NameLookup but uses its own
		/// request and response types, so the two results are not interchangeable.
		/// </summary>
		public TravelAgentLookupResponse TravelAgentLookup(ref OGHeader OGHeader, TravelAgentLookupRequest TravelAgentLookupRequest)
		{
			TravelAgentLookupRequest1 request = new TravelAgentLookupRequest1();
			request.OGHeader = OGHeader;
			request.TravelAgentLookupRequest = TravelAgentLookupRequest;
			TravelAgentLookupResponse1 response = ((NameServiceSoap)this).TravelAgentLookup(request);
			OGHeader = response.OGHeader;
			return response.TravelAgentLookupResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<TravelAgentLookupResponse1> NameServiceSoap.TravelAgentLookupAsync(TravelAgentLookupRequest1 request)
		{
			return Channel.TravelAgentLookupAsync(request);
		}

		/// <summary>
		/// Returns TravelAgentLookupResponse1; its TravelAgentLookupResponse field is what the
		/// synchronous TravelAgentLookup would have returned.
		/// </summary>
		public Task<TravelAgentLookupResponse1> TravelAgentLookupAsync(OGHeader OGHeader, TravelAgentLookupRequest TravelAgentLookupRequest)
		{
			TravelAgentLookupRequest1 request = new TravelAgentLookupRequest1();
			request.OGHeader = OGHeader;
			request.TravelAgentLookupRequest = TravelAgentLookupRequest;
			return ((NameServiceSoap)this).TravelAgentLookupAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchProfileResponse1 NameServiceSoap.FetchProfile(FetchProfileRequest1 request)
		{
			return Channel.FetchProfile(request);
		}

		/// <summary>
		/// FetchProfile returns FetchProfileResponse as one body object. Any profile parts inside
		/// it arrive in that single reply, with no further calls made here.
		/// </summary>
		public FetchProfileResponse FetchProfile(ref OGHeader OGHeader, FetchProfileRequest FetchProfileRequest)
		{
			FetchProfileRequest1 request = new FetchProfileRequest1();
			request.OGHeader = OGHeader;
			request.FetchProfileRequest = FetchProfileRequest;
			FetchProfileResponse1 response = ((NameServiceSoap)this).FetchProfile(request);
			OGHeader = response.OGHeader;
			return response.FetchProfileResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchProfileResponse1> NameServiceSoap.FetchProfileAsync(FetchProfileRequest1 request)
		{
			return Channel.FetchProfileAsync(request);
		}

		/// <summary>
		/// The returned task never updates the caller's header; if later calls depend on the reply
		/// header, take it from Result.OGHeader.
		/// </summary>
		public Task<FetchProfileResponse1> FetchProfileAsync(OGHeader OGHeader, FetchProfileRequest FetchProfileRequest)
		{
			FetchProfileRequest1 request = new FetchProfileRequest1();
			request.OGHeader = OGHeader;
			request.FetchProfileRequest = FetchProfileRequest;
			return ((NameServiceSoap)this).FetchProfileAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertClaimResponse1 NameServiceSoap.InsertClaim(InsertClaimRequest1 request)
		{
			return Channel.InsertClaim(request);
		}

		/// <summary>
		/// InsertClaim sends InsertClaimRequest as the body and returns InsertClaimResponse; on a
		/// SOAP fault no write-back occurs and the header remains the one sent.
		/// </summary>
		public InsertClaimResponse InsertClaim(ref OGHeader OGHeader, InsertClaimRequest InsertClaimRequest)
		{
			InsertClaimRequest1 request = new InsertClaimRequest1();
			request.OGHeader = OGHeader;
			request.InsertClaimRequest = InsertClaimRequest;
			InsertClaimResponse1 response = ((NameServiceSoap)this).InsertClaim(request);
			OGHeader = response.OGHeader;
			return response.InsertClaimResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertClaimResponse1> NameServiceSoap.InsertClaimAsync(InsertClaimRequest1 request)
		{
			return Channel.InsertClaimAsync(request);
		}

		/// <summary>
		/// The InsertClaimRequest1 is built and handed off before this method returns, so the
		/// caller may reuse its local variables right away.
		/// </summary>
		public Task<InsertClaimResponse1> InsertClaimAsync(OGHeader OGHeader, InsertClaimRequest InsertClaimRequest)
		{
			InsertClaimRequest1 request = new InsertClaimRequest1();
			request.OGHeader = OGHeader;
			request.InsertClaimRequest = InsertClaimRequest;
			return ((NameServiceSoap)this).InsertClaimAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchClaimsStatusResponse1 NameServiceSoap.FetchClaimsStatus(FetchClaimsStatusRequest1 request)
		{
			return Channel.FetchClaimsStatus(request);
		}

		/// <summary>
		/// FetchClaimsStatus reads status for claims; the wrapper returns FetchClaimsStatusResponse
		/// without interpreting any field in it.
		/// </summary>
		public FetchClaimsStatusResponse FetchClaimsStatus(ref OGHeader OGHeader, FetchClaimsStatusRequest FetchClaimsStatusRequest)
		{
			FetchClaimsStatusRequest1 request = new FetchClaimsStatusRequest1();
			request.OGHeader = OGHeader;
			request.FetchClaimsStatusRequest = FetchClaimsStatusRequest;
			FetchClaimsStatusResponse1 response = ((NameServiceSoap)this).FetchClaimsStatus(request);
			OGHeader = response.OGHeader;
			return response.FetchClaimsStatusResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchClaimsStatusResponse1> NameServiceSoap.FetchClaimsStatusAsync(FetchClaimsStatusRequest1 request)
		{
			return Channel.FetchClaimsStatusAsync(request);
		}

		/// <summary>
		/// Awaiting gives FetchClaimsStatusResponse1. Its FetchClaimsStatusResponse and OGHeader
		/// parts correspond to the sync overload's return value and ref header.
		/// </summary>
		public Task<FetchClaimsStatusResponse1> FetchClaimsStatusAsync(OGHeader OGHeader, FetchClaimsStatusRequest FetchClaimsStatusRequest)
		{
			FetchClaimsStatusRequest1 request = new FetchClaimsStatusRequest1();
			request.OGHeader = OGHeader;
			request.FetchClaimsStatusRequest = FetchClaimsStatusRequest;
			return ((NameServiceSoap)this).FetchClaimsStatusAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateClaimResponse1 NameServiceSoap.UpdateClaim(UpdateClaimRequest1 request)
		{
			return Channel.UpdateClaim(request);
		}

		/// <summary>
		/// UpdateClaim completes the claim calls; like InsertClaim it waits for the reply and then
		/// reassigns the header before returning UpdateClaimResponse.
		/// </summary>
		public UpdateClaimResponse UpdateClaim(ref OGHeader OGHeader, UpdateClaimRequest UpdateClaimRequest)
		{
			UpdateClaimRequest1 request = new UpdateClaimRequest1();
			request.OGHeader = OGHeader;
			request.UpdateClaimRequest = UpdateClaimRequest;
			UpdateClaimResponse1 response = ((NameServiceSoap)this).UpdateClaim(request);
			OGHeader = response.OGHeader;
			return response.UpdateClaimResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<UpdateClaimResponse1> NameServiceSoap.UpdateClaimAsync(UpdateClaimRequest1 request)
		{
			return Channel.UpdateClaimAsync(request);
		}

		/// <summary>
		/// The channel task starts at once. Discarding the returned task still sends the update,
		/// but faults then go unobserved.
		/// </summary>
		public Task<UpdateClaimResponse1> UpdateClaimAsync(OGHeader OGHeader, UpdateClaimRequest UpdateClaimRequest)
		{
			UpdateClaimRequest1 request = new UpdateClaimRequest1();
			request.OGHeader = OGHeader;
			request.UpdateClaimRequest = UpdateClaimRequest;
			return ((NameServiceSoap)this).UpdateClaimAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchSubscriptionResponse1 NameServiceSoap.FetchSubscription(FetchSubscriptionRequest1 request)
		{
			return Channel.FetchSubscription(request);
		}

		/// <summary>
		/// FetchSubscription follows the standard sequence: build FetchSubscriptionRequest1, call
		/// the explicit member, copy OGHeader back, return FetchSubscriptionResponse.
		/// </summary>
		public FetchSubscriptionResponse FetchSubscription(ref OGHeader OGHeader, FetchSubscriptionRequest FetchSubscriptionRequest)
		{
			FetchSubscriptionRequest1 request = new FetchSubscriptionRequest1();
			request.OGHeader = OGHeader;
			request.FetchSubscriptionRequest = FetchSubscriptionRequest;
			FetchSubscriptionResponse1 response = ((NameServiceSoap)this).FetchSubscription(request);
			OGHeader = response.OGHeader;
			return response.FetchSubscriptionResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchSubscriptionResponse1> NameServiceSoap.FetchSubscriptionAsync(FetchSubscriptionRequest1 request)
		{
			return Channel.FetchSubscriptionAsync(request);
		}

		/// <summary>
		/// The result wrapper keeps the reply header available for chaining, which the async
		/// signature cannot do through a ref parameter.
		/// </summary>
		public Task<FetchSubscriptionResponse1> FetchSubscriptionAsync(OGHeader OGHeader, FetchSubscriptionRequest FetchSubscriptionRequest)
		{
			FetchSubscriptionRequest1 request = new FetchSubscriptionRequest1();
			request.OGHeader = OGHeader;
			request.FetchSubscriptionRequest = FetchSubscriptionRequest;
			return ((NameServiceSoap)this).FetchSubscriptionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchProfileBenefitsResponse1 NameServiceSoap.FetchProfileBenefits(FetchProfileBenefitsRequest1 request)
		{
			return Channel.FetchProfileBenefits(request);
		}

		/// <summary>
		/// FetchProfileBenefits returns the body object from the reply,
		/// FetchProfileBenefitsResponse, with no filtering or conversion applied here.
		/// </summary>
		public FetchProfileBenefitsResponse FetchProfileBenefits(ref OGHeader OGHeader, FetchProfileBenefitsRequest FetchProfileBenefitsRequest)
		{
			FetchProfileBenefitsRequest1 request = new FetchProfileBenefitsRequest1();
			request.OGHeader = OGHeader;
			request.FetchProfileBenefitsRequest = FetchProfileBenefitsRequest;
			FetchProfileBenefitsResponse1 response = ((NameServiceSoap)this).FetchProfileBenefits(request);
			OGHeader = response.OGHeader;
			return response.FetchProfileBenefitsResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchProfileBenefitsResponse1> NameServiceSoap.FetchProfileBenefitsAsync(FetchProfileBenefitsRequest1 request)
		{
			return Channel.FetchProfileBenefitsAsync(request);
		}

		/// <summary>
		/// The method itself is not async, so exceptions thrown while starting the channel call
		/// escape directly instead of inside the task.
		/// </summary>
		public Task<FetchProfileBenefitsResponse1> FetchProfileBenefitsAsync(OGHeader OGHeader, FetchProfileBenefitsRequest FetchProfileBenefitsRequest)
		{
			FetchProfileBenefitsRequest1 request = new FetchProfileBenefitsRequest1();
			request.OGHeader = OGHeader;
			request.FetchProfileBenefitsRequest = FetchProfileBenefitsRequest;
			return ((NameServiceSoap)this).FetchProfileBenefitsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		AssociateBookerResponse1 NameServiceSoap.AssociateBooker(AssociateBookerRequest1 request)
		{
			return Channel.AssociateBooker(request);
		}

		/// <summary>
		/// AssociateBooker sends one request combining the header with AssociateBookerRequest.
		/// Whatever link it creates is made by the service; this method only relays the body.
		/// </summary>
		public AssociateBookerResponse AssociateBooker(ref OGHeader OGHeader, AssociateBookerRequest AssociateBookerRequest)
		{
			AssociateBookerRequest1 request = new AssociateBookerRequest1();
			request.OGHeader = OGHeader;
			request.AssociateBookerRequest = AssociateBookerRequest;
			AssociateBookerResponse1 response = ((NameServiceSoap)this).AssociateBooker(request);
			OGHeader = response.OGHeader;
			return response.AssociateBookerResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<AssociateBookerResponse1> NameServiceSoap.AssociateBookerAsync(AssociateBookerRequest1 request)
		{
			return Channel.AssociateBookerAsync(request);
		}

		/// <summary>
		/// Returns AssociateBookerResponse1; the AssociateBookerResponse inside it matches the
		/// synchronous overload's return value.
		/// </summary>
		public Task<AssociateBookerResponse1> AssociateBookerAsync(OGHeader OGHeader, AssociateBookerRequest AssociateBookerRequest)
		{
			AssociateBookerRequest1 request = new AssociateBookerRequest1();
			request.OGHeader = OGHeader;
			request.AssociateBookerRequest = AssociateBookerRequest;
			return ((NameServiceSoap)this).AssociateBookerAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		FetchDocumentListResponse1 NameServiceSoap.FetchDocumentList(FetchDocumentListRequest1 request)
		{
			return Channel.FetchDocumentList(request);
		}

		/// <summary>
		/// FetchDocumentList starts the document calls. Example: fetch with header h, receive list
		/// and header h1, then pass h1 to InsertUpdateDocument or DeleteDocument.
		/// </summary>
		public FetchDocumentListResponse FetchDocumentList(ref OGHeader OGHeader, FetchDocumentListRequest FetchDocumentListRequest)
		{
			FetchDocumentListRequest1 request = new FetchDocumentListRequest1();
			request.OGHeader = OGHeader;
			request.FetchDocumentListRequest = FetchDocumentListRequest;
			FetchDocumentListResponse1 response = ((NameServiceSoap)this).FetchDocumentList(request);
			OGHeader = response.OGHeader;
			return response.FetchDocumentListResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<FetchDocumentListResponse1> NameServiceSoap.FetchDocumentListAsync(FetchDocumentListRequest1 request)
		{
			return Channel.FetchDocumentListAsync(request);
		}

		/// <summary>
		/// The await yields the whole FetchDocumentListResponse1 wrapper, so keeping the header
		/// chain going takes one extra assignment from its OGHeader.
		/// </summary>
		public Task<FetchDocumentListResponse1> FetchDocumentListAsync(OGHeader OGHeader, FetchDocumentListRequest FetchDocumentListRequest)
		{
			FetchDocumentListRequest1 request = new FetchDocumentListRequest1();
			request.OGHeader = OGHeader;
			request.FetchDocumentListRequest = FetchDocumentListRequest;
			return ((NameServiceSoap)this).FetchDocumentListAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InsertUpdateDocumentResponse1 NameServiceSoap.InsertUpdateDocument(InsertUpdateDocumentRequest1 request)
		{
			return Channel.InsertUpdateDocument(request);
		}

		/// <summary>
		/// InsertUpdateDocument, like InsertUpdatePrivacyOption and InsertUpdateNameUDFs, lets the
		/// service decide between insert and update; this wrapper only forwards the body.
		/// </summary>
		public InsertUpdateDocumentResponse InsertUpdateDocument(ref OGHeader OGHeader, InsertUpdateDocumentRequest InsertUpdateDocumentRequest)
		{
			InsertUpdateDocumentRequest1 request = new InsertUpdateDocumentRequest1();
			request.OGHeader = OGHeader;
			request.InsertUpdateDocumentRequest = InsertUpdateDocumentRequest;
			InsertUpdateDocumentResponse1 response = ((NameServiceSoap)this).InsertUpdateDocument(request);
			OGHeader = response.OGHeader;
			return response.InsertUpdateDocumentResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InsertUpdateDocumentResponse1> NameServiceSoap.InsertUpdateDocumentAsync(InsertUpdateDocumentRequest1 request)
		{
			return Channel.InsertUpdateDocumentAsync(request);
		}

		/// <summary>
		/// Concurrent InsertUpdateDocumentAsync calls each get their own wrapper; their ordering on
		/// the wire depends on the channel, not on this class.
		/// </summary>
		public Task<InsertUpdateDocumentResponse1> InsertUpdateDocumentAsync(OGHeader OGHeader, InsertUpdateDocumentRequest InsertUpdateDocumentRequest)
		{
			InsertUpdateDocumentRequest1 request = new InsertUpdateDocumentRequest1();
			request.OGHeader = OGHeader;
			request.InsertUpdateDocumentRequest = InsertUpdateDocumentRequest;
			return ((NameServiceSoap)this).InsertUpdateDocumentAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DeleteDocumentResponse1 NameServiceSoap.DeleteDocument(DeleteDocumentRequest1 request)
		{
			return Channel.DeleteDocument(request);
		}

		/// <summary>
		/// DeleteDocument ends with the same write-back as every synchronous wrapper: the caller's
		/// header becomes response.OGHeader, and DeleteDocumentResponse is returned.
		/// </summary>
		public DeleteDocumentResponse DeleteDocument(ref OGHeader OGHeader, DeleteDocumentRequest DeleteDocumentRequest)
		{
			DeleteDocumentRequest1 request = new DeleteDocumentRequest1();
			request.OGHeader = OGHeader;
			request.DeleteDocumentRequest = DeleteDocumentRequest;
			DeleteDocumentResponse1 response = ((NameServiceSoap)this).DeleteDocument(request);
			OGHeader = response.OGHeader;
			return response.DeleteDocumentResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<DeleteDocumentResponse1> NameServiceSoap.DeleteDocumentAsync(DeleteDocumentRequest1 request)
		{
			return Channel.DeleteDocumentAsync(request);
		}

		/// <summary>
		/// Returns DeleteDocumentResponse1 without awaiting, so the caller gets both reply parts
		/// after its own await and handles any fault there.
		/// </summary>
		public Task<DeleteDocumentResponse1> DeleteDocumentAsync(OGHeader OGHeader, DeleteDocumentRequest DeleteDocumentRequest)
		{
			DeleteDocumentRequest1 request = new DeleteDocumentRequest1();
			request.OGHeader = OGHeader;
			request.DeleteDocumentRequest = DeleteDocumentRequest;
			return ((NameServiceSoap)this).DeleteDocumentAsync(request);
		}
	}
}
