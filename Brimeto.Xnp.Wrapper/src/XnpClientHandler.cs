/*
 * Adds session handling on top of the base client handler. The Connect overloads that take an
 * access level all end in the four-argument version. That version stores the level, calls the base
 * Connect with the access-level and PIN/PUK callbacks, and on success creates a default session
 * unless the level is PukKeyActivation; the overload with a wanted state then asks the supervisor
 * for that state. OnConnect subscribes to supervisor events 1, 5 and 6, and OnReconnect repeats
 * that and resumes the session when one is held. Creating or joining a session records SessionId
 * and sets the flag that OnReconnect checks, and abandoning one clears that flag.
 */
using System;
using System.Net;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper {
    public class XnpClientHandler : XnpClientHandlerBase, IXnpClient, IXnpClientBase, IDisposable {
        private bool _disposed;
        /// <summary>
        /// True after a successful CreateSession or JoinSession and false after AbandonSession;
        /// only OnReconnect reads it.
        /// </summary>
        private bool _hasSession;

        public XnpClientHandler( string clientName )
            : base( clientName ) {
        }

        /// <summary>
        /// The finalizer passes false, so the base class sees the call as coming from finalization
        /// rather than from Dispose.
        /// </summary>
        ~XnpClientHandler() {
            Dispose( false );
        }

        public virtual InstrumentAccessLevel InstrumentAccessLevel { get { return AccessLevel; } }
        /// <summary>
        /// Zero until a session is created or joined; ResumeSession sends this value.
        /// </summary>
        public virtual UInt32 SessionId { get; private set; }

        [Obsolete("Create a XnpTcpLinkInfo object and pass to Connect(XnpLinkInfo linkInfo). Method is deprecated, " +
                  "please use connect methods with PinPukCallback instead.")]
        public virtual IRequestInfo Connect( IPEndPoint localEndpoint, IPEndPoint remoteEndpoint ) {
            // Wraps the two endpoints in an XnpTcpLinkInfo and passes null as the second argument
            // to the base Connect.
            return Connect( new XnpTcpLinkInfo( localEndpoint, remoteEndpoint ), null );
        }

        /// <summary>
        /// Sends subscribe requests for events 1, 5 and 6 in that order. Each request runs only if
        /// the previous one succeeded, so the returned info is the first failure or the last
        /// success.
        /// </summary>
        protected override IRequestInfo OnConnect() {
            Subscribe_Response subscribe_Response;
            IRequestInfo info;
            // Subscribe to Event 1,5,6 on the Supervisor
            //
            Subscribe_Request subscribeRequest = new Subscribe_Request( SubscriptionCommand.Subscribe, (TU8)1, (TU8)0, (TU16)0, 0 );
            info = SupervisorHandler.SendRequest<Subscribe_Response>( subscribeRequest, out subscribe_Response );
            // Cancellation is checked after the first step and after the second, even when the
            // second request was skipped, so a cancel can interrupt the sequence between requests.
            ThrowIfCanceled();

            if (info.IsOk) {
                subscribeRequest = new Subscribe_Request( SubscriptionCommand.Subscribe, (TU8)5, (TU8)0, (TU16)0, 0 );
                info = SupervisorHandler.SendRequest<Subscribe_Response>( subscribeRequest, out subscribe_Response );
            }
            ThrowIfCanceled();

            if (info.IsOk) {
                subscribeRequest = new Subscribe_Request( SubscriptionCommand.Subscribe, (TU8)6, (TU8)0, (TU16)0, 0 );
                info = SupervisorHandler.SendRequest<Subscribe_Response>( subscribeRequest, out subscribe_Response );
            }

            return info;
        }

        [Obsolete( "Method is deprecated, please use connect methods with PinPukCallback instead." )]
        public virtual IRequestInfo Connect( XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, uint key ) {
            return Connect( linkInfo, accessLevel, key, (PinPukCallback)null );
        }

        [Obsolete( "Method is deprecated, please use connect methods with AccessLevelCallback instead." )]
        public virtual IRequestInfo Connect( XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, uint key,
                                             PinPukCallback pinPukCallback ) {
            // Turns the fixed key into a callback that ignores the level and seed it is given and
            // always returns key.
            var accessLevelCallback = new AccessLevelCallback( ( level, seed ) => key );
            return Connect( linkInfo, accessLevel, accessLevelCallback, pinPukCallback );
        }

        public virtual IRequestInfo Connect( XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel,
                                             AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback ) {
            // AccessLevel is set before the base Connect runs, and it is reset to 0 if that
            // connect fails.
            AccessLevel = accessLevel;
            IRequestInfo info = Connect( linkInfo, accessLevelCallback, pinPukCallback );
            if (!info.IsOk) {
                AccessLevel = 0;
                return info;
            } 
            //we dont need to create session while puk key activation
            if (AccessLevel != InstrumentAccessLevel.PukKeyActivation) {
                // A session is created after every successful connect except PUK key activation,
                // and its result replaces the connect result.
                info = CreateSession( "XnpWrapper default session" );
            }
            return info;
        }

        [Obsolete( "Method is deprecated, please use connect methods with PinPukCallback instead." )]
        public virtual IRequestInfo Connect( XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, uint key,
                                             StateId wantedState ) {
            return Connect( linkInfo, accessLevel, key, wantedState, null );
        }

        [Obsolete( "Method is deprecated, please use connect methods with AccessLevelCallback instead." )]
        public virtual IRequestInfo Connect( XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, uint key,
                                             StateId wantedState, PinPukCallback pinPukCallback ) {
            var accessLevelCallback = new AccessLevelCallback( ( level, seed ) => key );
            return Connect( linkInfo, accessLevel, accessLevelCallback, wantedState, pinPukCallback );
        }

        public virtual IRequestInfo Connect( XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel,
                                             AccessLevelCallback accessLevelCallback, StateId wantedState,
                                             PinPukCallback pinPukCallback ) {
            // The wanted state is requested only when both the connect and the default session
            // succeeded.
            IRequestInfo info = Connect( linkInfo, accessLevel, accessLevelCallback, pinPukCallback );

            if (info.IsOk) {
                info = SupervisorHandler.SetState( wantedState );
            }
            return info;
        }

        public virtual IRequestInfo CreateSession( string sessionDescription ) {
            return CreateSession( sessionDescription, XnpConnection.DefaultSessionTimeoutSec );
        }

        /// <summary>
        /// On success this stores the id the supervisor returned. On failure SessionId and the
        /// session flag keep their previous values.
        /// </summary>
        public virtual IRequestInfo CreateSession( string sessionDescription, uint sessionTimeout ) {
            CreateSession_Response createSession_Response;
            CreateSession_Request request = new CreateSession_Request( new TStringA( sessionDescription ),
                                                                        new TU32( sessionTimeout ) );
            IRequestInfo info = SupervisorHandler.SendRequest<CreateSession_Response>( request,
                                                                                       out createSession_Response );
            if (info.IsOk) {
                SessionId = (uint)createSession_Response.SessionId;
                _hasSession = true;
            }

            return info;
        }

        public virtual IRequestInfo ResumeSession() {
            // Resumes whatever SessionId holds without checking _hasSession; OnReconnect makes
            // that check before calling here.
            ResumeSession_Request resumeSession_Request = new ResumeSession_Request( SessionId );
            ResumeSession_Response resumeSession_Response;
            return SupervisorHandler.SendRequest<ResumeSession_Response>( resumeSession_Request,
                                                                          out resumeSession_Response );
        }

        public virtual IRequestInfo JoinSession( uint sessionId ) {
            return JoinSession( sessionId, XnpConnection.DefaultSessionTimeoutSec );
        }

        /// <summary>
        /// Once the supervisor accepts the join, this records the id that was passed in, not one
        /// taken from the response.
        /// </summary>
        public virtual IRequestInfo JoinSession( uint sessionId, uint sessionTimeout ) {
            JoinSession_Request joinSession_Request = new JoinSession_Request( sessionId, sessionTimeout );
            JoinSession_Response joinSession_Response;
            IRequestInfo info = SupervisorHandler.SendRequest<JoinSession_Response>( joinSession_Request,
                                                                                     out joinSession_Response );
            if (info.IsOk) {
                SessionId = sessionId;
                _hasSession = true;
            }

            return info;
        }

        public virtual IRequestInfo AbandonSession( uint sessionId ) {
            AbandonSession_Request request = new AbandonSession_Request( sessionId );
            AbandonSession_Response response;
            IRequestInfo info = SupervisorHandler.SendRequest<AbandonSession_Response>( request, out response );
            // The flag is cleared whatever the result and whichever id was passed, while SessionId
            // keeps its value.
            _hasSession = false;
            return info;
        }

        /// <summary>
        /// The _disposed flag lets the base Dispose run only once, however many times this method
        /// is called.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!_disposed) {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Subscribes to the events again, then resumes the held session only if that succeeded; a
        /// failure from either step is returned.
        /// </summary>
        protected override IRequestInfo OnReconnect() {
            IRequestInfo info = OnConnect();
            if (info.IsOk && _hasSession) {
                info = ResumeSession();
            }
            return info;
        }
    }
}
