/*
 * Tracks the stage of a vending sale and runs a two-stage recovery timeout. ProcessCommand checks
 * each command against the current state, may move the state, and returns whether it was accepted;
 * rejected commands are reported through the parent's OnDebug. The sale path is SendSaldo to
 * WaitingForSaldoConfirm, TransBegin to WaitingForSell, ProductSelect to Selling, then a sale
 * result to WaitingForEndConfirm. Cancel, reset and init commands return to WaitingForCard. While
 * a sale is under way, a 60 s one-shot timer first calls SendE1 and re-arms, and on its second
 * expiry calls BeginReset.
 */
using System.Timers;
using QuabeLor.Hardware.Vending;

namespace QuabeLor.Hardware.MXS
{
    public class VendingStateMachine
    {
        /// <summary>
        /// A one-shot timer: each recovery stage re-arms it explicitly.
        /// </summary>
        private Timer timer;

        VendingState _CurrentState;

        public VendingState CurrentState
        {
            get { return _CurrentState; }
        }
        QuabeLor.Hardware.Vending.mXSRabbitVending _Parent;

        /// <summary>
        /// 0 means idle, 1 the first 60 s stage and 2 the second stage.
        /// </summary>
        private int RecoverState = 0;

        public VendingStateMachine(QuabeLor.Hardware.Vending.mXSRabbitVending parent)
        {
            timer = new Timer();
            timer.AutoReset = false;
            timer.Interval = 60 * 1000;
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            _Parent = parent;
        }

        /// <summary>
        /// System.Timers raises Elapsed on a thread-pool thread. At RecoverState 0 the handler does
        /// nothing.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (RecoverState == 1)
            {
                _Parent.SendE1();
                // Re-arms for another 60 s, so a sale with no progress reaches BeginReset about
                // 120 s after StartRecover.
                ContinueRecover();
            }

            else if (RecoverState == 2)
            {
                _Parent.BeginReset();
            }
        }

        public void StartRecover()
        {
            RecoverState = 1; timer.Start();
        }

        public void ContinueRecover()
        {
            RecoverState = 2; timer.Start();
        }

        public void StopRecover()
        {
            RecoverState = 0; timer.Stop();
        }

        public void RestartRecover()
        {
            // Stopping first makes the 60 s count start over; Start alone on an already running
            // timer would not reset it.
            StopRecover();
            StartRecover();
        }

        public bool ProcessCommand(Commands command)
        {
            bool procesed;
            #region Map Commands
            switch (command)
            {

                // TransCancel is accepted in any state and ends recovery.
                case Commands.TransCancel:
                    {
                        StopRecover();
                        _CurrentState = VendingState.WaitingForCard;
                        procesed = true;
                        break;
                    }

                case Commands.Reset:
                    {
                        StopRecover();
                        _CurrentState = VendingState.WaitingForCard;
                        procesed = true;
                        break;
                    }

                case Commands.TransBegin:
                    {
                        // TransBegin is only valid after a balance was sent through SendSaldo.
                        if (_CurrentState == VendingState.WaitingForSaldoConfirm)
                        {
                            _CurrentState = VendingState.WaitingForSell;
                            procesed = true;
                        }
                        else procesed = false;
                        break;
                    }

                case Commands.CardReaded:
                    {
                        // A card read is accepted only while waiting for a card, and the state is
                        // left unchanged.
                        if (_CurrentState == VendingState.WaitingForCard) procesed = true;
                        else procesed = false;
                        break;
                    }


                // Ping is always accepted and touches neither the state nor the timer.
                case Commands.Ping:
                    {
                        procesed = true;
                        break;
                    }

                // Init moves to WaitingForCard from any state, including None after Reset.
                case Commands.Init:
                    {
                        _CurrentState = VendingState.WaitingForCard;
                        StopRecover();
                        procesed = true;
                        break;
                    }

                case Commands.VendaCancelada:
                    {
                        // The test accepts WaitingForEndConfirm, WaitingForSell or WaitingForCard.
                        // In Selling, WaitingForSaldoConfirm or None the cancellation is rejected.
                        if (!(_CurrentState != VendingState.WaitingForEndConfirm &&
                        _CurrentState != VendingState.WaitingForSell) ||
                        _CurrentState == VendingState.WaitingForCard)
                        {
                            StopRecover();
                            _CurrentState = VendingState.WaitingForCard;
                            procesed = true;
                        }
                        else procesed = false;

                        break;
                    }

                case Commands.ProductSelect:
                    {
                        if (_CurrentState == VendingState.WaitingForSell)
                        {
                            // Each sale step restarts recovery, giving a fresh 60 s window.
                            RestartRecover();
                            _CurrentState = VendingState.Selling;
                            procesed = true;
                        }
                        else procesed = false;

                        break;
                    }

                case Commands.VendaRealizada:
                // A completed sale and a refused sale both lead to WaitingForEndConfirm.
                case Commands.VendaRegeitada:
                    {
                        if (_CurrentState == VendingState.Selling)
                        {
                            RestartRecover();
                            _CurrentState = VendingState.WaitingForEndConfirm;
                            procesed = true;
                        }
                        else procesed = false;

                        break;
                    }


                default:
                    procesed = false;
                    break;
            }
            #endregion

            // Only rejected commands are reported, with the state they were rejected in.
            if (!procesed && _Parent.OnDebug != null)
                _Parent.OnDebug("Frame not processed:" + command.ToString() + "\r\nCurrent State:" + _CurrentState.ToString());

            return procesed;

        }

        public void SendSaldo()
        {
            // The state is set before the timer is armed, so a TransBegin that arrives early is
            // already valid.
            _CurrentState = VendingState.WaitingForSaldoConfirm;
            StartRecover();
        }

        internal void Reset()
        {
            StopRecover();
            // None differs from Init's WaitingForCard: from None, CardReaded and VendaCancelada
            // are rejected until Init, Reset or TransCancel arrive.
            _CurrentState = VendingState.None;
        } 
    }
}
