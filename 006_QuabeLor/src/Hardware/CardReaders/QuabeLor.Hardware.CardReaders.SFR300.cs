using System;
using System.Timers;
using System.Drawing;
using Suprema;
using QuabeLor.Applications;
using QuabeLor.Hardware.CardReaders;


namespace QuabeLor.Hardware.CardReaders
{
    /// <summary>
    /// Suprema fingerprint sensor polled every 500 ms. A scanned template raises a card-read event
    /// with its image and quality.
    /// </summary>
    public class SFR300 : CardReaderBase
    {
        protected System.Timers.Timer pooling;
        protected System.Timers.Timer reconnect;
        protected System.Timers.Timer readtimeout;

        // biblioteca da Suprema
        private SFR sfr;

        // construtor da classe
        public SFR300()
        {
            //inicializa o objecto da Suprema
            sfr = new SFR();

            // cria as threads de pooling da leitora
            pooling = new System.Timers.Timer(500);
            pooling.Elapsed += new System.Timers.ElapsedEventHandler(pooling_Elapsed);
            pooling.Enabled = false;

            // A scan that runs over 2 seconds is aborted by this timer.
            readtimeout = new System.Timers.Timer(2000);
            readtimeout.Elapsed += new System.Timers.ElapsedEventHandler(readtimeout_Elapsed);
        }
      
        void readtimeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Single shot: the timer disables itself, so each scan arms it again.
            readtimeout.Enabled = false;
            sfr.AbortScan();
        }        

        /// <summary>
        /// reconnect is never created in this class, so this handler only runs if a subclass
        /// assigns it.
        /// </summary>
        private void reconnect_Elapsed(object sender, ElapsedEventArgs e)
        {
            reconnect.Enabled = false;
            if (!sfr.IsSensorOn()) Close();
            Open();
       }

        void pooling_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is paused during a scan so scans never overlap.
            pooling.Enabled = false;
            try
            {
                ReadFinger();
            }
            finally
            {
                pooling.Enabled = true;
            }
        }

        // interroga, se existir caso seja detectado algum dedo ele i le as suas imagens e compara com as existentes
        private void ReadFinger()
        {
            // This buffer is replaced by the array that ScanTemplate returns.
            byte[] array = new byte[384];

            if (sfr.IsFingerOn())
            {
                try
                {
                    // Arms the abort timer before the scan blocks and disarms it once the scan
                    // returns, so it cannot fire AbortScan on a later scan.
                    readtimeout.Enabled = true;
                    array = sfr.ScanTemplate(false, false);
                    readtimeout.Enabled = false;
                    // Only a return code of 1 raises an event; other codes are dropped silently.
                    if (sfr.ReturnCode == 1) CardGetData(array, sfr.GetLastImage(), GetQualidade(sfr.Quality), sfr.Quality);
                }
                catch (Exception error)
                {
                    readtimeout.Enabled = false;
                    MioApplicationBase.Log(error);
                }

            }
        }

        private QualidadeFinger GetQualidade(int qualidade)
        {
            // Quality bands: below 75 is Baixa, 75 to 89 is Normal, 90 or more is Boa.
            if (qualidade < 75)       return QualidadeFinger.Baixa;
            else if (qualidade < 90)  return QualidadeFinger.Normal;
            else                      return QualidadeFinger.Boa;
        }

        public override void Open()
        {
            // apenas abre o acesso a leitora se estiver fechado (protecção)
            if (isOpened) return;
            try
            {
                // inicializa e muda o estado do controlo
                if (sfr.Initialize())
                {
                    // Polling starts only after Initialize succeeds; a failed Initialize leaves
                    // the reader closed and lets Open be retried.
                    pooling.Enabled = true;
                    isOpened = true;
                }
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(ex);
            }
        }

        public override void Close()
        {
            // apenas faz o close da leitora se estiver aberto (protecção)
            if (!isOpened) return;

            //fecha a leitora
            if (sfr.Uninitialize())
            {
                // If Uninitialize fails the reader stays marked open and polling keeps running.
                // Close never stops the polling timer.
                isOpened = false;
            }
        }

        /// <summary>
        /// Recebe os dados de Leitura do bip.
        /// </summary>
        /// <param name="_serial">Serial</param>
        /// <param name="imagem">Imagem a adicionar ao card</param>
        /// <param name="qf">Qualidade do Dedo</param>
        /// <param name="quantidade">Quantidade da Qualidade</param>
        public void CardGetData(byte[] _serial, Image imagem, QualidadeFinger qf, int quantidade)
        {
            RaiseCardReaded(new Card(_serial, imagem, qf, quantidade));
        }

        public override bool CompareBioID(byte[] ID1, byte[] ID2)
        {
            return sfr.MatchTemplate(ID1, ID2);
        }

    }
}
