/*
 * Runs a bill acceptor over a serial port as a state machine driven by a 300 ms timer. Most ticks
 * send one or a few command frames. Each send clears the shared result field, DetectFrame and
 * FrameReaded fill it when a reply arrives, and WaitForAnswer polls it for up to about a second.
 * Startup goes from OpenStart through the Open states to Ok. An Accepting status then walks
 * Accepting1 to Accepting5: read the escrow value, stack, report the note on VendValid,
 * acknowledge, then wait for Idling. Close waits for a running tick or acceptance, stops polling,
 * disables the device and closes the port.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Threading;

namespace QuabeLor.Hardware.NoteReaders.JCM
{
    using System.Diagnostics;
    using Results;

    public class Wba : NoteReaderSerial
    {

        /// <summary>
        /// Open states bring the device to Ok after Open or after an unexpected status; Accepting1
        /// to Accepting5 follow one note from escrow to stacked.
        /// </summary>
        private enum States
        {
            Open1,
            Open2,
            Open3,
            Open4,
            Open5,
            Open6,
            Open7,
            Open8,
            Open9,
            Open10,
            Open11,
            Ok,
            Accepting1,
            Accepting2,
            Accepting3,
            Accepting4,
            Accepting5,
            CommError,
            NotInited,
            OpenStart
        }

        private HardwareKey hk;

        /// <summary>
        /// Taken only by Close, for its whole wait-and-shutdown sequence.
        /// </summary>
        private Mutex _mutex;
        // lastbill readed
        private int _lastBill = 0;
        /// <summary>
        /// True while PoolingAnalizer runs inside a tick; Close waits on it before disabling the
        /// device.
        /// </summary>
        private bool _inPooling = false;
        /// <summary>
        /// Volatile because Close writes it on the caller's thread while the timer handler reads it
        /// on a timer thread.
        /// </summary>
        private volatile bool _stopped = false;

        private ResponseJCM _lastResp;
        private States _state;
        private System.Timers.Timer timerPooling;

        /// <summary>
        /// Creates the mutex and the timer only; the timer is not enabled until Open.
        /// </summary>
        public Wba(string port) : base(port) { PoolingInit(); }
        private bool IsInEscrow = false;

        private bool ResetSended = false;
        private bool StackSended = false;

        private ResponseJCM s = null;
        /// <summary>
        /// Counts 100 ms waits in Close. At 10, about one second, Close goes ahead even if a tick
        /// or an acceptance is still running.
        /// </summary>
        private int _timeout = 0;

        private ResponseJCM lastResp
        {
            get { return _lastResp; }
        }

        /// <summary>
        /// Like the other command wrappers below, this sends one frame and then blocks the calling
        /// thread in WaitForAnswer for up to about a second.
        /// </summary>
        private ResponseJCM SetCommnicationMode(Frames.Frame.CommunicationModes communicationModes)
        {
            SendFrame(Frames.Frame.SetCommand.CommunicatonMode(communicationModes));
            return WaitForAnswer();
        }

        public override void Open()
        {
            // A second Open while polling is running does nothing, so the state machine is not
            // restarted in the middle of a note.
            if (timerPooling.Enabled)
                return;
            _desactivar = false;
            base.Open();
            // OpenStart first checks whether the device is already initializing or inhibited,
            // which lets it skip the Reset done in Open3.
            _state = States.OpenStart;
            _stopped = false;
            timerPooling.Enabled = true;
        }

        public override void Close()
        {
            _mutex.WaitOne();
            _timeout = 0;
            // Waits up to 10 × 100 ms for a running tick or an Accepting state to finish, then
            // proceeds regardless.
            while ((_inPooling || _state == States.Accepting1 || _state == States.Accepting2
                || _state == States.Accepting3 || _state == States.Accepting4 || _state == States.Accepting5)
                     && _timeout < 10) {
                Thread.Sleep(100);
                _timeout++;
            }
            // Polling stops first, then Disable sends its frames while the port is still open.
            _stopped = true;
            if (timerPooling != null)
                timerPooling.Enabled = false;
            Disable();
            base.Close();
            _mutex.ReleaseMutex();
        }

        private ResponseJCM StatusRequest()
        {
            SendFrame(Frames.Frame.StatusRequest());
            return WaitForAnswer();
        }

        private ResponseJCM Reset()
        {
            SendFrame(Frames.Frame.OperationCommand.Reset());
            return WaitForAnswer();
        }

		private ResponseJCM SendInterrutptComMode(bool tipo) {
			SendFrame(Frames.Frame.OperationCommand.setInterrutptComMode(tipo));
			return WaitForAnswer();
		}

        private ResponseJCM EnableDisable()
        {
            SendFrame(Frames.Frame.SetCommand.EnableDisable(new Bills.EuroBills()));
            return WaitForAnswer();
        }

        private ResponseJCM SecuritySet()
        {
            SendFrame(Frames.Frame.SetCommand.Security(new Bills.EuroBills()));
            return WaitForAnswer();
        }

        private ResponseJCM Inhibit()
        {
            SendFrame(Frames.Frame.SetCommand.Inhibit(true));
            return WaitForAnswer();
        }

        /// <summary>
        /// Reset's reply is awaited but not checked, so the returned response is the one to
        /// Inhibit(false). The startup path's Inhibit() sends Inhibit(true) instead.
        /// </summary>
        private ResponseJCM Disable()
        {
            SendFrame(Frames.Frame.OperationCommand.Reset());
            WaitForAnswer();
            SendFrame(Frames.Frame.SetCommand.Inhibit(false));
            return WaitForAnswer();
        }

        private ResponseJCM SendStack1()
        {
            SendFrame(Frames.Frame.OperationCommand.Stack1());
            return WaitForAnswer();
        }

        /// <summary>
        /// Does not wait: the reply slot is cleared but never read, and the next SendFrame clears
        /// it again before the following command.
        /// </summary>
        private void SendACK()
        {
            SendFrame(Frames.Frame.Acknowledge.Ack());
        }

        private ResponseJCM VersionRequest()
        {
            SendFrame(Frames.Frame.GetStatus.VersionRequest());
            return WaitForAnswer();
        }

        private ResponseJCM SendReset()
        {
            SendFrame(Frames.Frame.OperationCommand.Reset());
            return WaitForAnswer();
        }

        private ResponseJCM BarCodeFunction(byte format, byte numChar)
        {
            SendFrame(Frames.Frame.GetStatus.BarcodeFunctionRequest(format, numChar));
            return WaitForAnswer();
        }

        private ResponseJCM BarInhibit(bool currency, bool barcode)
        {
            SendFrame(Frames.Frame.GetStatus.BarInhibitRequest(currency, barcode));
            return WaitForAnswer();
        }

        private void SendFrame(Frames.Frame frame)
        {
            // Cleared before the write so a reply left from an earlier command is not taken as this
            // one's answer, while a reply that comes at once is kept for WaitForAnswer.
            result = null;
            // A null frame still clears result, so a WaitForAnswer after it times out after about
            // a second.
            if (frame == null)
                return;

            this.Debug(_state.ToString() + " --> " + frame.ToString());
            Write(frame.Frame);
        }

        /// <summary>
        /// Written by FrameReaded when a non-Enq frame arrives, cleared by SendFrame and read by
        /// WaitForAnswer, so a reply is matched to the most recent send.
        /// </summary>
        ResponseJCM result = null;
        /// <summary>
        /// Checks every 10 ms, 100 times, so a missing reply costs about one second. It then
        /// returns a response built from an empty string rather than null, which gives SetStatus
        /// and the state checks an object to read.
        /// </summary>
        private ResponseJCM WaitForAnswer()
        {

            int timeout = 100;

            while (result == null && timeout > 0)
            {
                Thread.Sleep(10);
                timeout--;
            }
            if (result == null) return new ResponseJCM("");
            else return result;

        }

        /// <summary>
        /// Replaces lastResp and raises the state-changed event only when the decoded result
        /// differs from the stored one. For example, Idling, Idling, Accepting raises twice and
        /// keeps the first Idling object. Either way lastResp.Frame.Result ends equal to rr's
        /// result, which is what PoolingAnalizer reads after each call.
        /// </summary>
        private void SetStatus(ResponseJCM rr)
        {
            if (rr == null)
                return;
            if (lastResp == null || lastResp.Frame.Result != rr.Frame.Result)
            {
                _lastResp = rr;
                RaiseStateChanged(rr);
            }
            System.Diagnostics.Debug.WriteLine("LastResp:" + lastResp.Frame.ToString());
        }

        private void PoolingInit()
        {
            _mutex = new Mutex();
            // 300 ms between ticks. The handler disables the timer while it works, so the real gap
            // is 300 ms plus the time the tick takes.
            timerPooling = new System.Timers.Timer(300d);
            hk = new HardwareKey(Port);
            
               
                // When CanRun returns false the Elapsed handler is never attached, so Open enables
                // a timer whose ticks do nothing.
                if(!hk.CanRun())
                    return;
            timerPooling.Elapsed += timerPooling_Elapsed;
        }

        private void timerPooling_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped during the work so ticks cannot overlap when replies are slow,
            // then restarted unless Close has stopped polling.
            if (_stopped)
                return;
            timerPooling.Enabled = false;
            _inPooling = true;
            PoolingAnalizer();
            _inPooling = false;
            if (!_stopped)
                timerPooling.Enabled = true;
        }

        /// <summary>
        /// Handles the current state once per tick. Most states send one request, pass the reply to
        /// SetStatus and branch on lastResp, and most unexpected statuses send the machine back to
        /// Open1 for a full restart.
        /// </summary>
        private void PoolingAnalizer()
        {
            this.Debug("STATE: " + _state.ToString());
            switch (_state)
            {
                // Open1 to Open3: status until IsOk is true, then a version request until a
                // Version reply, then Reset.
                case States.Open1:
                    SetStatus(StatusRequest());
                    if (lastResp.IsOk()) _state = States.Open2;
                    break;

                case States.Open2:
                    SetStatus(VersionRequest());
                    if (lastResp.Frame.Result == AcceptorResult.Results.Version) _state = States.Open3;
                    break;

                case States.Open3:
                    SetStatus(Reset());
                    if (lastResp.Frame.Result == AcceptorResult.Results.ACK) _state = States.Open4; else _state = States.Open1;
                    // Runs whatever Reset returned. It waits 500 ms inside the tick, then requests
                    // polled communication mode without passing that reply to SetStatus, so the
                    // state chosen above stays as it is.
                    System.Threading.Thread.Sleep(500);
					SetCommnicationMode(QuabeLor.Hardware.NoteReaders.JCM.Frames.Frame.CommunicationModes.Polled);
					break;

                // Shortcut after Open. If the device reports Initializing or DisableInhibit, the
                // enable, security and inhibit setup runs in this single tick and drops to Open1
                // at the first reply that does not match. A jam goes to Open4 to wait, and any
                // other status goes to Open1.
                case States.OpenStart:
                    SetStatus(StatusRequest());
                    if (lastResp.Frame.Result == AcceptorResult.Results.Initializing || lastResp.Frame.Result == AcceptorResult.Results.DisableInhibit)
                    {
                        SetStatus(EnableDisable());
                        if (!(lastResp.Frame.Result == AcceptorResult.Results.EnableDisable))
                        {
                            _state = States.Open1;
                            break;
                        }
                        SetStatus(SecuritySet());
                        if (!(lastResp.Frame.Result == AcceptorResult.Results.Security))
                        {
                            _state = States.Open1;
                            break;
                        }
                        SetStatus(Inhibit());
                        if (!(lastResp.Frame.Result == AcceptorResult.Results.Inhibit))
                        {
                            _state = States.Open1;
                            break;
                        }
                        _state = States.Open11;
                    }
                    else if (lastResp.Frame.Result == AcceptorResult.Results.JamInAcceptor || lastResp.Frame.Result == AcceptorResult.Results.JamInStacker)
                        _state = States.Open4;
                    else _state = States.Open1;
                    break;

                // Stays here on every tick while a jam is reported; Initializing or DisableInhibit
                // moves on to setup, and anything else restarts at Open1.
                case States.Open4:
                    SetStatus(StatusRequest());
                    if (lastResp.Frame.Result == AcceptorResult.Results.Initializing || lastResp.Frame.Result == AcceptorResult.Results.DisableInhibit ) _state = States.Open5;
                    else if (lastResp.Frame.Result == AcceptorResult.Results.JamInAcceptor || lastResp.Frame.Result == AcceptorResult.Results.JamInStacker)
                        _state = States.Open4;
                    else _state = States.Open1;
                    break;

                // Open5 to Open7 repeat the OpenStart setup one command per tick, each going to
                // Open1 when the reply is not the expected result.
                case States.Open5:
                    SetStatus(EnableDisable());
                    if (lastResp.Frame.Result == AcceptorResult.Results.EnableDisable) _state = States.Open6; 
                        else _state = States.Open1;
                    break;

                case States.Open6:
                    SetStatus(SecuritySet());
                    if (lastResp.Frame.Result == AcceptorResult.Results.Security) _state = States.Open7; 
                        else _state = States.Open1;
                    break;

                case States.Open7:
                    SetStatus(Inhibit());
                    if (lastResp.Frame.Result == AcceptorResult.Results.Inhibit) _state = States.Open11; 
                        else _state = States.Open1;
                    break;

                case States.Open8:
					SetStatus(SetCommnicationMode(QuabeLor.Hardware.NoteReaders.JCM.Frames.Frame.CommunicationModes.Polled));
                    if (lastResp.Frame.Result == AcceptorResult.Results.CommunicationMode) _state = States.Open11;
                    else _state = States.Open1;
                    break;


                case States.Open9:
                    _state = States.Open11;
                    
                    break;

                case States.Open10:
					SetStatus(SetCommnicationMode(QuabeLor.Hardware.NoteReaders.JCM.Frames.Frame.CommunicationModes.Polled));
                    if (lastResp.Frame.Result == AcceptorResult.Results.CommunicationMode) _state = States.Open11;
                    else _state = States.Open1;
                    break;

                // Waits for Idling to enter Ok; PowerUp or DisableInhibit restarts at Open1, and
                // any other status keeps polling here.
                case States.Open11:
                    SetStatus(StatusRequest());
                    if (lastResp.Frame.Result == AcceptorResult.Results.Idling ) _state = States.Ok;
                    if (lastResp.Frame.Result == AcceptorResult.Results.PowerUp) _state = States.Open1;
                    if (lastResp.Frame.Result == AcceptorResult.Results.DisableInhibit) _state = States.Open1;
                    break;

                // Idling and Rejecting keep the machine in Ok. Accepting starts a note, or sends
                // it to Open1 if Desactivar was called, and any other status restarts at Open1.
                case States.Ok:
                    SetStatus(StatusRequest());
                    switch (lastResp.Frame.Result)
                    { 
                        case AcceptorResult.Results.Accepting :
                            if(!_desactivar)
                                _state = States.Accepting1; 
                            else 
                                _state = States.Open1;
                            break;

                        case AcceptorResult.Results.Idling :
                            break;
                        
                        case AcceptorResult.Results.Rejecting :
                            break;

                        default:
                            _state = States.Open1;
                            break;
                    }
                    break;

                case States.Accepting1:
                    // Reset on every tick spent here, so a new note always starts with Stack1
                    // unsent.
                    IsInEscrow = false;
                    StackSended = false;
                    SetStatus(StatusRequest());
                    System.Diagnostics.Debug.WriteLine("Accepting:" + lastResp.Frame.Cmd);
                    DebugMovimentos("Accepting: " + lastResp.Frame.Cmd);
                    if (lastResp.Frame.Result == AcceptorResult.Results.Idling) _state = States.Ok;
                    if (lastResp.Frame.Result == AcceptorResult.Results.Rejecting) _state = States.Ok;
                    // Other statuses such as Accepting leave the state here for the next tick; an
                    // escrow reply stores the bill value that Accepting3 later reports.
                    if (lastResp.Frame.IsEscrow)
                    {
                        _lastBill = lastResp.Frame.EscrowResult.BillValue;
                        DebugMovimentos("valor recebido: " + _lastBill.ToString());
                        System.Diagnostics.Debug.WriteLine("Last note:" + _lastBill.ToString());
                        _state = States.Accepting2;
                    }
                    break;

                case States.Accepting2:
                    // Stack1 is sent once per tick until its reply is ACK; a reply that is not ACK
                    // lets the next tick send it again.
                    if (!StackSended)
                    {
                        s = SendStack1();
                        SetStatus(s);
                        StackSended = true;
                    }
                    if (lastResp.Frame.Result == AcceptorResult.Results.ACK) _state = States.Accepting3;
                    else StackSended = false;
                    break;

                case States.Accepting3:
                    SetStatus(StatusRequest());
                    // The note is reported only on VendValid, with the value kept from the escrow
                    // reply. Idling or Rejecting here returns to Ok without reporting, and other
                    // statuses keep waiting.
                    if (lastResp.Frame.Result == AcceptorResult.Results.VendValid)
                    {
                        RaiseNoteReaded(_lastBill);
                        _state = States.Accepting4;
                    }
                    else if (lastResp.Frame.Result == AcceptorResult.Results.Idling || lastResp.Frame.Result == AcceptorResult.Results.Rejecting) _state = States.Ok;
                    break;

                case States.Accepting4:
                    // The acknowledgement after VendValid gets its own tick and no reply is
                    // awaited.
                    SendACK();
                    _state = States.Accepting5;
                    break;

                case States.Accepting5:
                    SetStatus(StatusRequest());
                    if (lastResp.Frame.Result == AcceptorResult.Results.Stacked)
                    {
                        // Marks the stored Stacked response as End, so SetStatus treats the next
                        // status as a change and raises it even if it is Stacked again.
                        lastResp.Frame.Result = AcceptorResult.Results.End;
                    }
                    // Only Idling ends the note and returns to Ok; until then this state polls on
                    // every tick.
                    if (lastResp.Frame.Result == AcceptorResult.Results.Idling) _state = States.Ok;
                    break;
            }
        }

        #region OverridedMethods

        /// <summary>
        /// 9600 baud, 8 data bits, no parity, one stop bit, no handshake, DTR and RTS off and 500
        /// ms read and write timeouts, applied after the base settings.
        /// </summary>
        protected override void ConfigSerialPort()
        {
            base.ConfigSerialPort();
            
            sp.BaudRate = 9600;
            sp.Parity = Parity.None;
            sp.DataBits = 8;
            sp.StopBits = StopBits.One;
            sp.DtrEnable = false;
            sp.Handshake = Handshake.None;
            sp.RtsEnable = false;
            sp.ReadTimeout = 500;
            sp.WriteTimeout = 500;
        }

        /// <summary>
        /// Scans the receive buffer for the sync character and drops everything before it. The next
        /// character is the full frame length counting sync and length, so a length of 6 cuts 6
        /// characters and keeps the rest for the next call. A zero length drops that sync character
        /// and scans again; a frame not yet fully received returns false and waits for more data.
        /// </summary>
        protected override bool DetectFrame()
        {
            int start = buffer.IndexOf('ü');
            if (start < 0)
                return false;
            
            buffer = buffer.Substring(start);

            if(buffer.Length < 2)
                return false;

            int end = buffer[1];
            if (end == 0)
            {
                buffer = buffer.Substring(1);
                return DetectFrame();
            }
            if(buffer.Length < end)
                return false;

            string frame = buffer.Substring(0, end);
            buffer = buffer.Substring(end);
            FrameReaded(frame);
            return true;
        }

        private ResponseJCM resultTemp = null;

        /// <summary>
        /// Enq frames are decoded and logged but not stored in result, so a WaitForAnswer in
        /// progress keeps waiting for the reply to its own command.
        /// </summary>
        private void FrameReaded(string frame)
        {
            DebugMovimentos("Recepção: " + frame);
            resultTemp = new ResponseJCM(frame);
            DebugMovimentos("Recepção result: " + resultTemp.ToString());
            
            if (resultTemp.Frame.Result == AcceptorResult.Results.Enq) 
            {
            }
            else
            {
                result = new ResponseJCM(frame);
            }

            
            
        }

        #endregion

        #region ProtectedMethods

        /// <summary>
        /// Renders each character's low byte as a space and two uppercase hex digits, so the
        /// characters 0x05 and 'A' give " 05 41".
        /// </summary>
        protected string Hex(string s)
        {
            string r = "";
            while (s.Length > 0)
            {
                Byte b = (Byte)s[0];
                string s1 = b.ToString("x").ToUpper();
                if (s1.Length == 1) s1 = "0" + s1;
                s1 = " " + s1;
                r = r + s1;
                s = s.Substring(1);
            }
            return r;
        }

        
        #endregion
        #region StaticMethods
        
        /// <summary>
        /// Maps each decoded result to a reader status; FrameError and any value without a case,
        /// such as End, give Erro.
        /// </summary>
        public static NoteirosStatus GetStatusNoteiro(ResponseJCM responseJCM)
        {
            System.Diagnostics.Debug.WriteLine("Status Wba: " + responseJCM.ToString());
            switch (responseJCM.Frame.Result)
            { 
                case AcceptorResult.Results.Idling:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.Accepting:
                    return NoteirosStatus.Em_Utilizacao;
                case AcceptorResult.Results.Escrow:
                    return NoteirosStatus.Em_Utilizacao;
                case AcceptorResult.Results.Stacking:
                    return NoteirosStatus.Em_Utilizacao;
                case AcceptorResult.Results.VendValid:
                    return NoteirosStatus.Em_Utilizacao;
                case AcceptorResult.Results.Stacked:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.Rejecting:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.Returning:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.Holding:
                    return NoteirosStatus.Em_Utilizacao;
                case AcceptorResult.Results.DisableInhibit:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.Initializing:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.ProgramSignatureBusy:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.ProgramSignatureEnd:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.PowerUp:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.PowerUpWithBillInAcceptor:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.PowerUpWithBillInStacker:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.StackerFull:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.StackerOpen:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.JamInAcceptor:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.JamInStacker:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.Pause:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.Cheated:
                    return NoteirosStatus.Em_Espera;
                case AcceptorResult.Results.Failure:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.CommunicationError:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.InvalidCommand:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.Enq:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.ACK:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.EnableDisable:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.Security:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.CommunicationMode:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.Inhibit:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.Direction:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.OptionalFunction:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.BarcodeFuncReset:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.BarInhibitRequest:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.Version:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.BootVersionRequest:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.CurrencyAssignmentRequest:
                    return NoteirosStatus.OK;
                case AcceptorResult.Results.FrameError:
                    return NoteirosStatus.Erro;
                default:
                    return NoteirosStatus.Erro;

            }
        }

        bool _desactivar = false;
        /// <summary>
        /// Checked only in the Ok state when a note starts; Open and Activar clear it again.
        /// </summary>
        internal void Desactivar()
        {
            _desactivar = true;
        }

        internal void Activar()
        {
            _desactivar = false;
        }

        private byte ackrcv = 99;

        private byte lastnote = 0;

        private bool stackNote = false;

        #endregion
    }
}
