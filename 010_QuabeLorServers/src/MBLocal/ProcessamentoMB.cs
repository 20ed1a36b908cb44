/*
 * Runs the multibanco processing on a one-minute System.Timers timer that Start and Stop switch on
 * and off. Each tick switches the timer off, runs Multibanco and switches it back on, so two runs
 * never overlap. Multibanco goes on only when both multibanco parameters are set, calls
 * ProcessaDocumentos, and stops there if the origin institution id is zero. It then checks whether
 * any agenda of type ProcessamentoMB is due and passes that flag to
 * AgendaProcessamentoMB.Processar. A failed result is logged as a warning and an exception as an
 * error.
 */
using System;
using System.Diagnostics;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.MBLocal
{
    public class ProcessamentoMB
    {

        Business.Agenda.AgendasList _almb;
        string pastarecep;
        string pastaenv;
        string pastabackup;


        public void Start()
        {
            timer.Enabled = true;
        }

        Business.Agenda.AgendasList ALMB
        {
            get
            {
                // The agenda list is read from the database on first use and cached in _almb, so
                // later changes to the agendas are not seen by this instance.
                if (_almb != null)
                    return _almb;

                _almb = new Business.Agenda.AgendasList(Sige3AppBase.Database);
                _almb.SelectByTipo(Business.Agenda.AgendaTipos.ProcessamentoMB);
                return _almb;
            }
        }

        private bool Multibanco()
        {
            try
            {

                bool run = false;

                //verifica se tem parametros
                if (!MioApplication.SIGE.Params.Multibanco.UsaSistemaMultibanco || !MioApplication.SIGE.Params.Multibanco.UsaSistemaManual)
                    return true;


                
                ProcessaDocumentos();

                if (MioApplication.SIGE.Params.Multibanco.IdentificacaoInstituicaoOrigem == 0)
                    return true;

                //verifica se foi atingido o tempo.
                for (int i = 0; i < ALMB.Count; i++)
                    if (ALMB[i].IsTime(Sige3AppBase.Now))
                    {
                        MioApplicationBase.Log("MB processamento Cliente");
                        run = true;
                        break;
                    }

                Business.Multibanco.MBProcessamentoResults dd = Business.Multibanco.AgendaProcessamentoMB.Processar(run);

                if (!dd.IsOK)
                    MioApplicationBase.Log("Erro Processamento " + dd.MensagemErro, EventLogEntryType.Warning);


            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Erro Schedule - Multibanco:" + ex.ToString(), EventLogEntryType.Error);
            }
            // Returns true on every path, including after a caught exception.
            return true;
        }

        private void ProcessaDocumentos()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Erro Schedule - ProcessaDocumentos:" + ex.ToString());
            }

        }


        public void Stop()
        {
            timer.Enabled = false;
        }


        System.Timers.Timer _timer;

        System.Timers.Timer timer
        {
            get
            {
                if (_timer == null)
                {
                    // 60000 ms is one minute; the timer is built by whichever of Start or Stop
                    // runs first, and Stop leaves it built but disabled.
                    _timer = new System.Timers.Timer(60000);

                    _timer.Elapsed += new System.Timers.ElapsedEventHandler(_tmr_Elapsed);

                }
                return _timer;
            }
        }

        void _tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // Re-enabling after the run restarts the count, so the next tick comes a full minute
            // after Multibanco returns rather than on a fixed beat.
            _timer.Enabled = false;
            Multibanco();
            _timer.Enabled = true;
        }


    }
}
