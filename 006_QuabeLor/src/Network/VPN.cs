/*
 * Keeps a Windows remote-access entry connected by pinging a host on a timer and, when the ping
 * fails, hanging the entry up with rasphone and dialing it again with rasdial. StartManaging
 * stores the entry name, host and credentials, creates a one-second System.Timers.Timer and
 * subscribes to network-availability and power-mode notifications. Each tick switches the timer
 * off, runs Manage (TestConnection, then DisconnectFromVPN and ConnectToVPN if the ping failed),
 * waits 15 seconds and switches the timer back on unless _halted is set. The network and power
 * handlers stop the timer and set _halted when the network goes away or the machine suspends, and
 * start it again later. Progress and failures reach callers only through the events; GetExitError
 * turns process exit codes into message text.
 */
using QuabeLor.Regional;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace QuabeLor.Network
{
    /// <summary>
    /// One instance manages one entry; the fields below are shared by the timer callback, the
    /// system-event handlers and any caller of the public members, and plain bool flags keep the
    /// steps from overlapping.
    /// </summary>
    public class VPN
    {
        /// <summary>
        /// Set by StartManaging with arguments so the next completed ping raises
        /// ConnectionStatusChanged even when the result equals _isConnected; TestConnection clears
        /// it. The parameterless StartManaging leaves it as it is.
        /// </summary>
        private bool _start;

        /// <summary>
        /// Settings read anew on every check: the entry name given to rasdial and rasphone, the
        /// host that is pinged, and the credentials given to rasdial. StartManaging() starts no
        /// timer while the entry name or the host is null or empty.
        /// </summary>
        private string _VPNConnectionName = "";
        private string _IPToPing = "";
        private string _Username = "";
        private string _Password = "";

        /// <summary>
        /// Last ping result that TestConnection reported through ConnectionStatusChanged; it starts
        /// false.
        /// </summary>
        private bool _isConnected;
        /// <summary>
        /// True while TestConnection runs; Manage checks it so a tick does not start a second ping
        /// beside one already running, for example one started through the public TestConnection.
        /// </summary>
        private bool _isChecking = false;
        /// <summary>
        /// True while Manage runs; both Manage and MonitorTimer_Elapsed check it, so a tick that
        /// arrives in the middle of a step returns without doing anything.
        /// </summary>
        private bool _isManaging = false;
        /// <summary>
        /// Set while monitoring is stopped or paused, so a finishing tick does not start the timer
        /// again.
        /// </summary>
        private volatile bool _halted = false;

        /// <summary>
        /// Stores the settings and starts monitoring at once, under the same rules as
        /// StartManaging(string, string, string, string).
        /// </summary>
        public VPN(string VPNName, string IPtoPing, string Username, string Password)
        {
            StartManaging(VPNName, IPtoPing, Username, Password);
        }

        /// <summary>
        /// Leaves monitoring off; set VPNConnectionName and IPToPing, and the credentials if the
        /// entry needs them, through the properties, then call StartManaging().
        /// </summary>
        public VPN()
        {
        }

        /// <summary>
        /// Programs run through Process.Start: rasdial receives the entry name, user name and
        /// password, and rasphone receives -h and the entry name to hang the entry up.
        /// </summary>
        private const string VPNPROCESSConect = "rasdial.exe";
        private const string VPNPROCESSDisconect = "rasphone.exe";
        /// <summary>
        /// Created by StartManaging and replaced on each restart; StopManaging and the system-event
        /// handlers use it directly, so they expect StartManaging to have created it first.
        /// </summary>
        private Timer MonitorTimer;

        #region [ --< Eventos >-- ]

        /// <summary>
        /// Carries exception text or a translated exit-code message. All events here are raised on
        /// the thread doing the work, which is a timer thread-pool thread for scheduled checks, so
        /// UI handlers must marshal to their own thread.
        /// </summary>
        public event ErrorHandler Error;

        public delegate void ErrorHandler(string mensagem);

        /// <summary>
        /// Pinging, Connecting and Disconnecting are raised as each step begins; Idle follows a
        /// finished ping, a finished hang-up, and any caught exception.
        /// </summary>
        public event PingingHandler Pinging;

        public delegate void PingingHandler();

        public event ConnectingHandler Connecting;

        public delegate void ConnectingHandler();

        public event DisconnectingHandler Disconnecting;

        public delegate void DisconnectingHandler();

        public event IdleHandler Idle;

        public delegate void IdleHandler();

        /// <summary>
        /// Raised with the new state when a ping result differs from _isConnected, or on the first
        /// ping after StartManaging with arguments.
        /// </summary>
        public event ConnectionStatusChangedHandler ConnectionStatusChanged;

        public delegate void ConnectionStatusChangedHandler(bool Connected);

        #endregion

        #region [ --< OnEvent >-- ]

        /// <summary>
        /// Each On method raises its event only when a handler is attached; with no subscriber the
        /// call does nothing.
        /// </summary>
        protected void OnError(string mensagem)
        {
            if (Error != null)
            {
                Error(mensagem);
            }
        }

        protected void OnPinging()
        {
            if (Pinging != null)
            {
                Pinging();
            }
        }

        protected void OnConnecting()
        {
            if (Connecting != null)
            {
                Connecting();
            }
        }

        protected void OnDisconnecting()
        {
            if (Disconnecting != null)
            {
                Disconnecting();
            }
        }

        protected void OnIdle()
        {
            if (Idle != null)
            {
                Idle();
            }
        }

        protected void OnConnectionStatusChanged(bool Connected)
        {
            if (ConnectionStatusChanged != null)
            {
                ConnectionStatusChanged(Connected);
            }
        }

        #endregion

        /// <summary>
        /// Gives the last reported ping result, not a fresh check; only TestConnection updates it.
        /// </summary>
        public bool IsConnected
        {
            get { return _isConnected; }
        }

        /// <summary>
        /// Changes made through these setters while monitoring runs take effect on the next tick,
        /// since each step reads the fields again; clearing a value does not stop the timer.
        /// </summary>
        public string IPToPing
        {
            set { _IPToPing = value; }
            get { return _IPToPing; }
        }

        public string VPNConnectionName
        {
            set { _VPNConnectionName = value; }
            get { return _VPNConnectionName; }
        }

        public string Username
        {
            set { _Username = value; }
            get { return _Username; }
        }

        public string Password
        {
            set { _Password = value; }
            get { return _Password; }
        }

        /// <summary>
        /// Pings _IPToPing once and returns whether the reply status was Success. Any exception
        /// from the ping is reported through Error and counts as not connected, with Idle raised
        /// afterwards in both paths.
        /// </summary>
        public bool TestConnection()
        {
            var _connected = false;
            _isChecking = true;
            try
            {
                OnPinging();
                var p = new Ping();
                // Every status other than Success, such as a timeout or an unreachable host,
                // counts as down.
                if (p.Send(_IPToPing).Status == IPStatus.Success)
                {
                    _connected = true;
                }
                else
                {
                    _connected = false;
                }
                p = null;
                // The single | evaluates both bool operands, with the same result as ||. Example:
                // _isConnected is true, _start is false and the ping fails; the states differ, so
                // _isConnected becomes false and ConnectionStatusChanged(false) fires, while a
                // second failure in a row raises nothing.
                if (_start | (_connected != _isConnected))
                {
                    _start = false;
                    _isConnected = _connected;
                    OnConnectionStatusChanged(_isConnected);
                }
                OnIdle();
            }
            catch (Exception ex)
            {
                // Debug.Assert(false) shows the exception only in debug builds; in release builds
                // only the Error event remains.
                System.Diagnostics.Debug.Assert(false, ex.ToString());
                OnError(ex.ToString());
                _connected = false;
                OnIdle();
            }
            // Cleared after both the normal and the exception path, so a ping that threw does not
            // leave Manage skipping every later tick.
            _isChecking = false;
            return _connected;
        }

        /// <summary>
        /// Quotes one argument for the Windows command line so rasdial gets it as a single token
        /// even when it holds spaces or quotes. Backslashes are doubled only where they come before
        /// a quote or the closing quote. Examples: my vpn becomes "my vpn"; a"b becomes "a\"b"; x\
        /// becomes "x\\".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Null becomes an empty string and an empty value stays empty and unquoted, so it adds
            // nothing between the separating spaces.
            if (string.IsNullOrEmpty(value))
                return value ?? "";
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (var c in value)
            {
                // A run of backslashes is held back until the next character decides how many of
                // them to write.
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    // Before a quote each pending backslash is doubled and one more escapes the
                    // quote: two backslashes followed by a quote are written as five backslashes
                    // and the quote.
                    sb.Append('\\', backslashes * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    // Before any other character the backslashes are literal and are written
                    // exactly as counted.
                    sb.Append('\\', backslashes);
                    sb.Append(c);
                }
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the closing quote still ends the argument: x\ is
            // written as x\\ before the quote.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Runs rasdial with the quoted entry name, user name and password and waits a fixed eight
        /// seconds on the calling thread. It then reads the exit code: zero returns true, and any
        /// other code is reported through Error using GetExitError and returns false.
        /// </summary>
        private bool ConnectToVPN()
        {
            Process p;
            bool ret;
            try
            {
                OnConnecting();
                p = Process.Start(VPNPROCESSConect, QuoteArgument(_VPNConnectionName) + " " + QuoteArgument(_Username) + " " + QuoteArgument(_Password));
                // Processes pending window messages on the calling thread before the blocking
                // sleep.
                Application.DoEvents();
                Thread.Sleep(8000);
                // Process.ExitCode throws if rasdial has not exited within the eight seconds; the
                // catch then reports the exception text and returns false.
                if ((p.ExitCode == 0))
                    ret = true;
                else
                {
                    ret = false;
                    OnError(GetExitError(p.ExitCode));
                }
                ;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Assert(false, ex.ToString());
                OnError(ex.ToString());
                ret = false;
                OnIdle();
            }
            return ret;
        }

        /// <summary>
        /// Turns an exit code into a message. The int is cast to VPNErrorCodes, and when it matches
        /// one of the listed members, that member's name goes to Translator.Translate; every other
        /// value gets the translated fixed text in the default branch.
        /// </summary>
        private string GetExitError(int p)
        {
            switch (((VPNErrorCodes)(p)))
            {
                case VPNErrorCodes.PENDING:
                case VPNErrorCodes.ERROR_INVALID_PORT_HANDLE:
                case VPNErrorCodes.ERROR_PORT_ALREADY_OPEN:
                case VPNErrorCodes.ERROR_BUFFER_TOO_SMALL:
                case VPNErrorCodes.ERROR_WRONG_INFO_SPECIFIED:
                case VPNErrorCodes.ERROR_CANNOT_SET_PORT_INFO:
                case VPNErrorCodes.ERROR_PORT_NOT_CONNECTED:
                case VPNErrorCodes.ERROR_EVENT_INVALID:
                case VPNErrorCodes.ERROR_DEVICE_DOES_NOT_EXIST:
                case VPNErrorCodes.ERROR_DEVICETYPE_DOES_NOT_EXIST:
                case VPNErrorCodes.ERROR_BUFFER_INVALID:
                case VPNErrorCodes.ERROR_ROUTE_NOT_AVAILABLE:
                case VPNErrorCodes.ERROR_ROUTE_NOT_ALLOCATED:
                case VPNErrorCodes.ERRERROR_INVALID_COMPRESSION_SPECIFIED:
                case VPNErrorCodes.ERROR_OUT_OF_BUFFERS:
                case VPNErrorCodes.ERROR_PORT_NOT_FOUND:
                case VPNErrorCodes.ERROR_ASYNC_REQUEST_PENDING:
                case VPNErrorCodes.ERROR_ALREADY_DISCONNECTING:
                case VPNErrorCodes.ERROR_PORT_NOT_OPEN:
                case VPNErrorCodes.ERROR_PORT_DISCONNECTED:
                case VPNErrorCodes.ERROR_NO_ENDPOINTS:
                case VPNErrorCodes.ERROR_CANNOT_OPEN_PHONEBOOK:
                case VPNErrorCodes.ERROR_CANNOT_LOAD_PHONEBOOK:
                case VPNErrorCodes.ERROR_CANNOT_FIND_PHONEBOOK_ENTRY:
                case VPNErrorCodes.ERROR_CANNOT_WRITE_PHONEBOOK:
                case VPNErrorCodes.ERROR_CORRUPT_PHONEBOOK:
                case VPNErrorCodes.ERROR_CANNOT_LOAD_STRING:
                case VPNErrorCodes.ERROR_KEY_NOT_FOUND:
                case VPNErrorCodes.ERROR_DISCONNECTION:
                case VPNErrorCodes.ERROR_REMOTE_DISCONNECTION:
                case VPNErrorCodes.ERROR_HARDWARE_FAILURE:
                case VPNErrorCodes.ERROR_USER_DISCONNECTION:
                case VPNErrorCodes.ERROR_INVALID_SIZE:
                case VPNErrorCodes.ERROR_PORT_NOT_AVAILABLE:
                case VPNErrorCodes.ERROR_CANNOT_PROJECT_CLIENT:
                case VPNErrorCodes.ERROR_UNKNOWN:
                case VPNErrorCodes.ERROR_WRONG_DEVICE_ATTACHED:
                case VPNErrorCodes.ERROR_BAD_STRING:
                case VPNErrorCodes.ERROR_REQUEST_TIMEOUT:
                case VPNErrorCodes.ERROR_CANNOT_GET_LANA:
                case VPNErrorCodes.ERROR_NETBIOS_ERROR:
                case VPNErrorCodes.ERROR_SERVER_OUT_OF_RESOURCES:
                case VPNErrorCodes.ERROR_NAME_EXISTS_ON_NET:
                case VPNErrorCodes.ERROR_SERVER_GENERAL_NET_FAILURE:
                case VPNErrorCodes.WARNING_MSG_ALIAS_NOT_ADDED:
                case VPNErrorCodes.ERROR_AUTH_INTERNAL:
                case VPNErrorCodes.ERROR_RESTRICTED_LOGON_HOURS:
                case VPNErrorCodes.ERROR_ACCT_DISABLED:
                case VPNErrorCodes.ERROR_PASSWD_EXPIRED:
                case VPNErrorCodes.ERROR_NO_DIALIN_PERMISSION:
                case VPNErrorCodes.ERROR_SERVER_NOT_RESPONDING:
                case VPNErrorCodes.ERROR_FROM_DEVICE:
                case VPNErrorCodes.ERROR_UNRECOGNIZED_RESPONSE:
                case VPNErrorCodes.ERROR_MACRO_NOT_FOUND:
                case VPNErrorCodes.ERROR_MACRO_NOT_DEFINED:
                case VPNErrorCodes.ERROR_MESSAGE_MACRO_NOT_FOUND:
                case VPNErrorCodes.ERROR_DEFAULTOFF_MACRO_NOT_FOUND:
                case VPNErrorCodes.ERROR_FILE_COULD_NOT_BE_OPENED:
                case VPNErrorCodes.ERROR_DEVICENAME_TOO_LONG:
                case VPNErrorCodes.ERROR_DEVICENAME_NOT_FOUND:
                case VPNErrorCodes.ERROR_NO_RESPONSES:
                case VPNErrorCodes.ERROR_NO_COMMAND_FOUND:
                case VPNErrorCodes.ERROR_WRONG_KEY_SPECIFIED:
                case VPNErrorCodes.ERROR_UNKNOWN_DEVICE_TYPE:
                case VPNErrorCodes.ERROR_ALLOCATING_MEMORY:
                case VPNErrorCodes.ERROR_PORT_NOT_CONFIGURED:
                case VPNErrorCodes.ERROR_DEVICE_NOT_READY:
                case VPNErrorCodes.ERROR_READING_INI_FILE:
                case VPNErrorCodes.ERROR_NO_CONNECTION:
                case VPNErrorCodes.ERROR_BAD_USAGE_IN_INI_FILE:
                case VPNErrorCodes.ERROR_READING_SECTIONNAME:
                case VPNErrorCodes.ERROR_READING_DEVICETYPE:
                case VPNErrorCodes.ERROR_READING_DEVICENAME:
                case VPNErrorCodes.ERROR_READING_USAGE:
                case VPNErrorCodes.ERROR_READING_MAXCONNECTBPS:
                case VPNErrorCodes.ERROR_READING_MAXCARRIERBPS:
                case VPNErrorCodes.ERROR_LINE_BUSY:
                case VPNErrorCodes.ERROR_VOICE_ANSWER:
                case VPNErrorCodes.ERROR_NO_ANSWER:
                case VPNErrorCodes.ERROR_NO_CARRIER:
                case VPNErrorCodes.ERROR_NO_DIALTONE:
                case VPNErrorCodes.ERROR_IN_COMMAND:
                case VPNErrorCodes.ERROR_WRITING_SECTIONNAME:
                case VPNErrorCodes.ERROR_WRITING_DEVICETYPE:
                case VPNErrorCodes.ERROR_WRITING_DEVICENAME:
                case VPNErrorCodes.ERROR_WRITING_MAXCONNECTBPS:
                case VPNErrorCodes.ERROR_WRITING_MAXCARRIERBPS:
                case VPNErrorCodes.ERROR_WRITING_USAGE:
                case VPNErrorCodes.ERROR_WRITING_DEFAULTOFF:
                case VPNErrorCodes.ERROR_READING_DEFAULTOFF:
                case VPNErrorCodes.ERROR_EMPTY_INI_FILE:
                case VPNErrorCodes.ERROR_AUTHENTICATION_FAILURE:
                case VPNErrorCodes.ERROR_PORT_OR_DEVICE:
                case VPNErrorCodes.ERROR_NOT_BINARY_MACRO:
                case VPNErrorCodes.ERROR_DCB_NOT_FOUND:
                case VPNErrorCodes.ERROR_STATE_MACHINES_NOT_STARTED:
                case VPNErrorCodes.ERROR_STATE_MACHINES_ALREADY_STARTED:
                case VPNErrorCodes.ERROR_PARTIAL_RESPONSE_LOOPING:
                case VPNErrorCodes.ERROR_UNKNOWN_RESPONSE_KEY:
                case VPNErrorCodes.ERROR_RECV_BUF_FULL:
                case VPNErrorCodes.ERROR_CMD_TOO_LONG:
                case VPNErrorCodes.ERROR_UNSUPPORTED_BPS:
                case VPNErrorCodes.ERROR_UNEXPECTED_RESPONSE:
                case VPNErrorCodes.ERROR_INTERACTIVE_MODE:
                case VPNErrorCodes.ERROR_BAD_CALLBACK_NUMBER:
                case VPNErrorCodes.ERROR_INVALID_AUTH_STATE:
                case VPNErrorCodes.ERROR_WRITING_INITBPS:
                case VPNErrorCodes.ERROR_X25_DIAGNOSTIC:
                case VPNErrorCodes.ERROR_ACCT_EXPIRED:
                case VPNErrorCodes.ERROR_CHANGING_PASSWORD:
                case VPNErrorCodes.ERROR_OVERRUN:
                case VPNErrorCodes.ERROR_RASMAN_CANNOT_INITIALIZE:
                case VPNErrorCodes.ERROR_BIPLEX_PORT_NOT_AVAILABLE:
                case VPNErrorCodes.ERROR_NO_ACTIVE_ISDN_LINES:
                case VPNErrorCodes.ERROR_NO_ISDN_CHANNELS_AVAILABLE:
                case VPNErrorCodes.ERROR_TOO_MANY_LINE_ERRORS:
                case VPNErrorCodes.ERROR_IP_CONFIGURATION:
                case VPNErrorCodes.ERROR_NO_IP_ADDRESSES:
                case VPNErrorCodes.ERROR_PPP_TIMEOUT:
                case VPNErrorCodes.ERROR_PPP_REMOTE_TERMINATED:
                case VPNErrorCodes.ERROR_PPP_NO_PROTOCOLS_CONFIGURED:
                case VPNErrorCodes.ERROR_PPP_NO_RESPONSE:
                case VPNErrorCodes.ERROR_PPP_INVALID_PACKET:
                case VPNErrorCodes.ERROR_PHONE_NUMBER_TOO_LONG:
                case VPNErrorCodes.ERROR_IPXCP_NO_DIALOUT_CONFIGURED:
                case VPNErrorCodes.ERROR_IPXCP_NO_DIALIN_CONFIGURED:
                case VPNErrorCodes.ERROR_IPXCP_DIALOUT_ALREADY_ACTIVE:
                case VPNErrorCodes.ERROR_ACCESSING_TCPCFGDLL:
                case VPNErrorCodes.ERROR_NO_IP_RAS_ADAPTER:
                case VPNErrorCodes.ERROR_SLIP_REQUIRES_IP:
                case VPNErrorCodes.ERROR_PROJECTION_NOT_COMPLETE:
                case VPNErrorCodes.ERROR_PROTOCOL_NOT_CONFIGURED:
                case VPNErrorCodes.ERROR_PPP_NOT_CONVERGING:
                case VPNErrorCodes.ERROR_PPP_CP_REJECTED:
                case VPNErrorCodes.ERROR_PPP_LCP_TERMINATED:
                case VPNErrorCodes.ERROR_PPP_REQUIRED_ADDRESS_REJECTED:
                case VPNErrorCodes.ERROR_PPP_NCP_TERMINATED:
                case VPNErrorCodes.ERROR_PPP_LOOPBACK_DETECTED:
                case VPNErrorCodes.ERROR_PPP_NO_ADDRESS_ASSIGNED:
                case VPNErrorCodes.ERROR_CANNOT_USE_LOGON_CREDENTIALS:
                case VPNErrorCodes.ERROR_TAPI_CONFIGURATION:
                case VPNErrorCodes.ERROR_NO_LOCAL_ENCRYPTION:
                case VPNErrorCodes.ERROR_NO_REMOTE_ENCRYPTION:
                case VPNErrorCodes.ERROR_REMOTE_REQUIRES_ENCRYPTION:
                case VPNErrorCodes.ERROR_IPXCP_NET_NUMBER_CONFLICT:
                case VPNErrorCodes.ERROR_INVALID_SMM:
                case VPNErrorCodes.ERROR_SMM_UNINITIALIZED:
                case VPNErrorCodes.ERROR_NO_MAC_FOR_PORT:
                case VPNErrorCodes.ERROR_SMM_TIMEOUT:
                case VPNErrorCodes.ERROR_BAD_PHONE_NUMBER:
                case VPNErrorCodes.ERROR_WRONG_MODULE:
                case VPNErrorCodes.ERROR_INVALID_CALLBACK_NUMBER:
                case VPNErrorCodes.ERROR_SCRIPT_SYNTAX:
                case VPNErrorCodes.ERROR_HANGUP_FAILED:
                case VPNErrorCodes.ERROR_BUNDLE_NOT_FOUND:
                case VPNErrorCodes.ERROR_CANNOT_DO_CUSTOMDIAL:
                case VPNErrorCodes.ERROR_DIAL_ALREADY_IN_PROGRESS:
                case VPNErrorCodes.ERROR_RASAUTO_CANNOT_INITIALIZE:
                case VPNErrorCodes.ERROR_CONNECTION_ALREADY_SHARED:
                case VPNErrorCodes.ERROR_SHARING_CHANGE_FAILED:
                case VPNErrorCodes.ERROR_SHARING_ROUTER_INSTALL:
                case VPNErrorCodes.ERROR_SHARE_CONNECTION_FAILED:
                case VPNErrorCodes.ERROR_SHARING_PRIVATE_INSTALL64:
                case VPNErrorCodes.ERROR_CANNOT_SHARE_CONNECTION:
                case VPNErrorCodes.ERROR_NO_SMART_CARD_READER:
                case VPNErrorCodes.ERROR_SHARING_ADDRESS_EXISTS:
                case VPNErrorCodes.ERROR_NO_CERTIFICATE:
                case VPNErrorCodes.ERROR_SHARING_MULTIPLE_ADDRESSES:
                case VPNErrorCodes.ERROR_FAILED_TO_ENCRYPT:
                case VPNErrorCodes.ERROR_BAD_ADDRESS_SPECIFIED:
                case VPNErrorCodes.ERROR_CONNECTION_REJECT:
                case VPNErrorCodes.ERROR_CONGESTION:
                case VPNErrorCodes.ERROR_INCOMPATIBLE:
                case VPNErrorCodes.ERROR_NUMBERCHANGED:
                case VPNErrorCodes.ERROR_TEMPFAILURE:
                case VPNErrorCodes.ERROR_BLOCKED:
                case VPNErrorCodes.ERROR_DONOTDISTURB:
                case VPNErrorCodes.ERROR_OUTOFORDER:
                case VPNErrorCodes.ERROR_UNABLE_TO_AUTHENTICATE_SERVER:
                case VPNErrorCodes.ERROR_SMART_CARD_REQUIRED:
                case VPNErrorCodes.ERROR_INVALID_FUNCTION_FOR_ENTRY:
                case VPNErrorCodes.ERROR_CERT_FOR_ENCRYPTION_NOT_FOUND:
                case VPNErrorCodes.ERROR_SHARING_RRAS_CONFLICT:
                case VPNErrorCodes.ERROR_SHARING_NO_PRIVATE_LAN:
                case VPNErrorCodes.ERROR_NO_DIFF_USER_AT_LOGON:
                case VPNErrorCodes.ERROR_NO_REG_CERT_AT_LOGON:
                case VPNErrorCodes.ERROR_OAKLEY_NO_CERT:
                case VPNErrorCodes.ERROR_OAKLEY_AUTH_FAIL:
                case VPNErrorCodes.ERROR_OAKLEY_ATTRIB_FAIL:
                case VPNErrorCodes.ERROR_OAKLEY_GENERAL_PROCESSING:
                case VPNErrorCodes.ERROR_OAKLEY_NO_PEER_CERT:
                case VPNErrorCodes.ERROR_OAKLEY_NO_POLICY:
                case VPNErrorCodes.ERROR_OAKLEY_TIMED_OUT:
                case VPNErrorCodes.ERROR_OAKLEY_ERROR:
                case VPNErrorCodes.ERROR_UNKNOWN_FRAMED_PROTOCOL:
                case VPNErrorCodes.ERROR_WRONG_TUNNEL_TYPE:
                case VPNErrorCodes.ERROR_UNKNOWN_SERVICE_TYPE:
                case VPNErrorCodes.ERROR_CONNECTING_DEVICE_NOT_FOUND:
                case VPNErrorCodes.ERROR_NO_EAPTLS_CERTIFICATE:
                case VPNErrorCodes.ERROR_SHARING_HOST_ADDRESS_CONFLICT:
                case VPNErrorCodes.ERROR_AUTOMATIC_VPN_FAILED:
                case VPNErrorCodes.ERROR_VALIDATING_SERVER_CERT:
                case VPNErrorCodes.ERROR_READING_SCARD:
                case VPNErrorCodes.ERROR_INVALID_PEAP_COOKIE_CONFIG:
                case VPNErrorCodes.ERROR_INVALID_PEAP_COOKIE_USER:
                case VPNErrorCodes.ERROR_INVALID_MSCHAPV2_CONFIG:
                case VPNErrorCodes.ERROR_VPN_GRE_BLOCKED:
                case VPNErrorCodes.ERROR_VPN_DISCONNECT:
                case VPNErrorCodes.ERROR_VPN_REFUSED:
                case VPNErrorCodes.ERROR_VPN_TIMEOUT:
                case VPNErrorCodes.ERROR_VPN_BAD_CERT:
                case VPNErrorCodes.ERROR_VPN_BAD_PSK:
                case VPNErrorCodes.ERROR_SERVER_POLICY:
                case VPNErrorCodes.ERROR_BROADBAND_ACTIVE:
                case VPNErrorCodes.ERROR_BROADBAND_NO_NIC:
                case VPNErrorCodes.ERROR_BROADBAND_TIMEOUT:
                case VPNErrorCodes.ERROR_FEATURE_DEPRECATED:
                case VPNErrorCodes.ERROR_CANNOT_DELETE:
                case VPNErrorCodes.ERROR_RASQEC_RESOURCE_CREATION_FAILED:
                case VPNErrorCodes.ERROR_RASQEC_NAPAGENT_NOT_ENABLED:
                case VPNErrorCodes.ERROR_RASQEC_NAPAGENT_NOT_CONNECTED:
                case VPNErrorCodes.ERROR_RASQEC_CONN_DOESNOTEXIST:
                case VPNErrorCodes.ERROR_RASQEC_TIMEOUT:
                case VPNErrorCodes.ERROR_PEAP_CRYPTOBINDING_INVALID:
                case VPNErrorCodes.ERROR_PEAP_CRYPTOBINDING_NOTRECEIVED:
                case VPNErrorCodes.ERROR_INVALID_VPNSTRATEGY:
                case VPNErrorCodes.ERROR_EAPTLS_CACHE_CREDENTIALS_INVALID:
                case VPNErrorCodes.ERROR_IPSEC_SERVICE_STOPPED:
                case VPNErrorCodes.ERROR_IDLE_TIMEOUT:
                case VPNErrorCodes.ERROR_LINK_FAILURE:
                case VPNErrorCodes.ERROR_USER_LOGOFF:
                case VPNErrorCodes.ERROR_FAST_USER_SWITCH:
                case VPNErrorCodes.ERROR_HIBERNATION:
                case VPNErrorCodes.ERROR_SYSTEM_SUSPENDED:
                case VPNErrorCodes.ERROR_RASMAN_SERVICE_STOPPED:
                case VPNErrorCodes.ERROR_INVALID_SERVER_CERT:
                case VPNErrorCodes.ERROR_NOT_NAP_CAPABLE:
                case VPNErrorCodes.ERROR_ROUTER_STOPPED:
                case VPNErrorCodes.ERROR_ALREADY_CONNECTED:
                case VPNErrorCodes.ERROR_UNKNOWN_PROTOCOL_ID:
                case VPNErrorCodes.ERROR_DDM_NOT_RUNNING:
                case VPNErrorCodes.ERROR_INTERFACE_ALREADY_EXISTS:
                case VPNErrorCodes.ERROR_NO_SUCH_INTERFACE:
                case VPNErrorCodes.ERROR_INTERFACE_NOT_CONNECTED:
                case VPNErrorCodes.ERROR_PROTOCOL_STOP_PENDING:
                case VPNErrorCodes.ERROR_INTERFACE_CONNECTED:
                case VPNErrorCodes.ERROR_NO_INTERFACE_CREDENTIALS_SET:
                case VPNErrorCodes.ERROR_ALREADY_CONNECTING:
                case VPNErrorCodes.ERROR_UPDATE_IN_PROGRESS:
                case VPNErrorCodes.ERROR_INTERFACE_CONFIGURATION:
                case VPNErrorCodes.ERROR_NOT_CLIENT_PORT:
                case VPNErrorCodes.ERROR_NOT_ROUTER_PORT:
                case VPNErrorCodes.ERROR_CLIENT_INTERFACE_ALREADY_EXISTS:
                case VPNErrorCodes.ERROR_INTERFACE_DISABLED:
                case VPNErrorCodes.ERROR_AUTH_PROTOCOL_REJECTED:
                case VPNErrorCodes.ERROR_NO_AUTH_PROTOCOL_AVAILABLE:
                case VPNErrorCodes.ERROR_PEER_REFUSED_AUTH:
                case VPNErrorCodes.ERROR_REMOTE_NO_DIALIN_PERMISSION:
                case VPNErrorCodes.ERROR_REMOTE_PASSWD_EXPIRED:
                case VPNErrorCodes.ERROR_REMOTE_ACCT_DISABLED:
                case VPNErrorCodes.ERROR_REMOTE_RESTRICTED_LOGON_HOURS:
                case VPNErrorCodes.ERROR_REMOTE_AUTHENTICATION_FAILURE:
                case VPNErrorCodes.ERROR_INTERFACE_HAS_NO_DEVICES:
                case VPNErrorCodes.ERROR_IDLE_DISCONNECTED:
                case VPNErrorCodes.ERROR_INTERFACE_UNREACHABLE:
                case VPNErrorCodes.ERROR_SERVICE_IS_PAUSED:
                case VPNErrorCodes.ERROR_INTERFACE_DISCONNECTED:
                case VPNErrorCodes.ERROR_AUTH_SERVER_TIMEOUT:
                case VPNErrorCodes.ERROR_PORT_LIMIT_REACHED:
                case VPNErrorCodes.ERROR_PPP_SESSION_TIMEOUT:
                case VPNErrorCodes.ERROR_MAX_LAN_INTERFACE_LIMIT:
                case VPNErrorCodes.ERROR_MAX_WAN_INTERFACE_LIMIT:
                case VPNErrorCodes.ERROR_MAX_CLIENT_INTERFACE_LIMIT:
                case VPNErrorCodes.ERROR_BAP_DISCONNECTED:
                case VPNErrorCodes.ERROR_USER_LIMIT:
                case VPNErrorCodes.ERROR_NO_RADIUS_SERVERS:
                case VPNErrorCodes.ERROR_INVALID_RADIUS_RESPONSE:
                case VPNErrorCodes.ERROR_DIALIN_HOURS_RESTRICTION:
                case VPNErrorCodes.ERROR_ALLOWED_PORT_TYPE_RESTRICTION:
                case VPNErrorCodes.ERROR_AUTH_PROTOCOL_RESTRICTION:
                case VPNErrorCodes.ERROR_BAP_REQUIRED:
                case VPNErrorCodes.ERROR_DIALOUT_HOURS_RESTRICTION:
                case VPNErrorCodes.ERROR_ROUTER_CONFIG_INCOMPATIBLE:
                case VPNErrorCodes.WARNING_NO_MD5_MIGRATION:
                case VPNErrorCodes.ERROR_PROTOCOL_ALREADY_INSTALLED:
                case VPNErrorCodes.ERROR_INVALID_SIGNATURE_LENGTH:
                case VPNErrorCodes.ERROR_INVALID_SIGNATURE:
                case VPNErrorCodes.ERROR_NO_SIGNATURE:
                case VPNErrorCodes.ERROR_INVALID_PACKET_LENGTH_OR_ID:
                case VPNErrorCodes.ERROR_INVALID_ATTRIBUTE_LENGTH:
                case VPNErrorCodes.ERROR_INVALID_PACKET:
                case VPNErrorCodes.ERROR_AUTHENTICATOR_MISMATCH:
                    // Enum ToString gives the member name, and that name is the lookup key passed
                    // to Translator.Translate.
                    return Translator.Translate(((VPNErrorCodes)(p)).ToString());
                // Numbers that match none of the listed members, including values outside the
                // enum, end up here.
                default:
                    return Translator.Translate("Erro desconhecido");
            }
        }

        /// <summary>
        /// Runs rasphone with -h and the quoted entry name to hang the entry up, waits one second
        /// on the calling thread, then reads the exit code and raises Idle. If rasphone is still
        /// running after that second, reading ExitCode throws and the catch reports the exception.
        /// </summary>
        private bool DisconnectFromVPN()
        {
            bool ret;
            try
            {
                OnDisconnecting();
                var p = Process.Start(VPNPROCESSDisconect, " -h " + QuoteArgument(_VPNConnectionName));
                Application.DoEvents();
                Thread.Sleep(1000);
                if ((p.ExitCode == 0))
                    ret = true;
                else
                {
                    ret = false;
                    // A nonzero rasphone exit code reaches listeners as translated text through
                    // Error.
                    OnError(GetExitError(p.ExitCode));
                }
                ;
                ret = true;
                OnIdle();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Assert(false, ex.ToString());
                OnError(ex.ToString());
                ret = false;
                OnIdle();
            }
            return ret;
        }

        /// <summary>
        /// One monitoring step: ping the host and, only if that fails, hang the entry up and then
        /// dial it again, so rasdial always runs right after rasphone has closed the entry.
        /// Exceptions are reported through Error instead of reaching the timer thread.
        /// </summary>
        private void Manage()
        {
            try
            {
                // Returns at once when another step is already running.
                if (!_isManaging)
                {
                    _isManaging = true;
                    if (!_isChecking)
                    {
                        if (!TestConnection())
                        {
                            DisconnectFromVPN();
                            ConnectToVPN();
                        }
                    }
                    // Reset on the normal path here and in the catch, so a step that fails does
                    // not block every later tick.
                    _isManaging = false;
                }
            }
            catch (Exception ex)
            {
                _isManaging = false;
                OnError(ex.ToString());
            }
        }

        /// <summary>
        /// Stores all four settings and sets _start so the first ping reports its status, then
        /// starts the timer. If the name or the host is empty, the values are still stored but
        /// nothing is started.
        /// </summary>
        public void StartManaging(string VPNName, string IPtoPing, string Username, string Password)
        {
            _VPNConnectionName = VPNName;
            _IPToPing = IPtoPing;
            _Username = Username;
            _Password = Password;
            _start = true;
            StartManaging();
        }

        /// <summary>
        /// Stops the periodic checks. The network and power handlers are detached, so those events
        /// cannot start the timer again.
        /// </summary>
        public void StopManaging()
        {
            // Uses MonitorTimer directly, so StartManaging must have created the timer. _halted is
            // set first so a tick that is in its 15-second wait leaves the timer off when it
            // finishes.
            _halted = true;
            MonitorTimer.Enabled = false;
            MonitorTimer.Stop();
            NetworkChange.NetworkAvailabilityChanged -= NetworkChange_NetworkAvailabilityChanged;
            SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;
        }

        /// <summary>
        /// Starts or restarts monitoring with the current settings. Both the entry name and the
        /// host must be non-empty; otherwise the call does nothing and a timer that is already
        /// running keeps running.
        /// </summary>
        public void StartManaging()
        {
            if (!string.IsNullOrEmpty(_VPNConnectionName) & !string.IsNullOrEmpty(_IPToPing))
            {
                if (MonitorTimer != null)
                {
                    // The old timer is stopped, its system-event handlers are detached and it is
                    // disposed before a new timer is made, so a restart does not double the
                    // subscriptions and the old timer cannot tick again.
                    StopManaging();
                    MonitorTimer.Dispose();
                }
                _halted = false;
                // The first tick comes one second after this. AutoReset stays at its default, but
                // each tick turns the timer off itself while it works.
                MonitorTimer = new Timer(1000);
                MonitorTimer.Enabled = true;
                MonitorTimer.Elapsed += MonitorTimer_Elapsed;
                NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
                SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
            }
        }

        /// <summary>
        /// Runs on the thread that raises SystemEvents notifications. On resume, checks stay
        /// stopped for 15 seconds while that thread is blocked, then restart. On suspend, checks
        /// stop until a resume or a network-available notification starts them again.
        /// </summary>
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Resume)
            {
                // _halted stays set during the delay so a tick already in progress does not switch
                // the timer back on early.
                _halted = true;
                MonitorTimer.Stop();
                Thread.Sleep(15000);
                _halted = false;
                MonitorTimer.Start();
            }

            if (e.Mode == PowerModes.Suspend)
            {
                _halted = true;
                MonitorTimer.Stop();
            }
        }

        /// <summary>
        /// Pauses checks when the network becomes unavailable and resumes them when it returns.
        /// While a tick is working the timer reads as disabled, so this can start it then; ticks
        /// that arrive while Manage is running return at once because of the _isManaging check.
        /// </summary>
        private void NetworkChange_NetworkAvailabilityChanged(object sender,
            NetworkAvailabilityEventArgs e)
        {
            if (e.IsAvailable)
            {
                _halted = false;
                if (!MonitorTimer.Enabled)
                {
                    MonitorTimer.Start();
                }
            }
            else
            {
                _halted = true;
                MonitorTimer.Stop();
            }
        }

        /// <summary>
        /// Each tick turns the timer off, runs one Manage step, then blocks its thread-pool thread
        /// for 15 seconds. It turns the timer back on only if StopManaging, a suspend or a loss of
        /// network has not set _halted in the meantime. Example: a failed ping followed by a
        /// reconnect takes the ping time, 1 s for rasphone and 8 s for rasdial, then the 15 s wait,
        /// and the next tick comes about 1 s later.
        /// </summary>
        private void MonitorTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!_isManaging)
            {
                // Switched off first so no further Elapsed calls pile up while this one works.
                MonitorTimer.Enabled = false;
                Manage();
                Thread.Sleep(15000);
                if (!_halted)
                    MonitorTimer.Enabled = true;
            }
        }
    }
}
