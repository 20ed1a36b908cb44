/*
 * Kiosk settings: an inactivity timeout, a page value for each kiosk screen, two header lines, and
 * switches that turn kiosk features off. Every member except Timeout is a plain pass-through with
 * no checks. Timeout's setter replaces a zero with a fallback value.
 */
using System;

using QuabeLor.Data;
using System.Drawing;
using QuabeLor.Properties;


namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    public class MioQuiosqueParameters : ParameterClass
    {
        #region Campos
        /// <summary>
        /// In milliseconds per the label; it starts at 100000, which is 100 seconds.
        /// </summary>
        double _Timeout = 100000;
        /// <summary>
        /// The page values have no initialiser and are null until set.
        /// </summary>
        String _PageStart;
        String _PageManual;
        String _PageLogin;
        String _PageMenu;
        String _PageCarregamento;
        String _PageAlterarPin;
        String _PageRefeicao;
        String _PageProlongamentos;
        String _PageProlongamento;
        /// <summary>
        /// The header lines also start null.
        /// </summary>
        String _Header1;
        String _Header2;
        /// <summary>
        /// The NaoPermite switches are prohibitions: true turns the feature off. All of them start
        /// false, so every feature is allowed until configured.
        /// </summary>
        Boolean _NaoPermiteManual = false;
        Boolean _NaoPermiteCarregamentos = false;
        Boolean _NaoPermiteConsultas = false;
        Boolean _NaoPermiteMarcar = false;
        Boolean _NaoPermiteDesmarcar = false;
        /// <summary>
        /// Slip printing and school validation both start off.
        /// </summary>
        Boolean _ImprimirTicket = false;
        Boolean _ValidarEscola = false;
        #endregion
        #region Icon
        public override Icon Icon
        {
            get { return Resources.icon_newdoc; }
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// The setter guards only the zero case.
        /// </summary>
        [ParameterDescription("Tempo de TimeOut (ms)")]
        public double Timeout
        {
            get { return _Timeout; }
            set {
                _Timeout = value;
                // Only an exact 0 is replaced, and by 10000 (10 seconds), not by the 100000
                // initial default. Setting 0 reads back 10000, setting 5000 reads back 5000, and a
                // negative value is kept as given.
                if (_Timeout == 0) _Timeout = 10000;
            }
        }
        /// <summary>
        /// The page properties store null or empty values as given.
        /// </summary>
        [ParameterDescription("Informação - Página de Entrada")]
        public String PageStart
        {
            get { return _PageStart; }
            set { _PageStart = value; }
        }

        [ParameterDescription("Informação - Página de Entrada Manual")]
        public String PageManual
        {
            get { return _PageManual; }
            set { _PageManual = value; }
        }

        [ParameterDescription("Informação - Página de Login")]
        public String PageLogin
        {
            get { return _PageLogin; }
            set { _PageLogin = value; }
        }

        [ParameterDescription("Informação - Página de Menu")]
        public String PageMenu
        {
            get { return _PageMenu; }
            set { _PageMenu = value; }
        }

        [ParameterDescription("Informação - Página de Carregamento")]
        public String PageCarregamento
        {
            get { return _PageCarregamento; }
            set { _PageCarregamento = value; }
        }

        [ParameterDescription("Informação - Pagina de Alterar PIN")]
        public String PageAlterarPin
        {
            get { return _PageAlterarPin; }
            set { _PageAlterarPin = value; }
        }

        [ParameterDescription("Informação - Página de Refeições")]
        public String PageRefeicao
        {
            get { return _PageRefeicao; }
            set { _PageRefeicao = value; }
        }

        [ParameterDescription("Informação - Página de Prolongamentos")]
        public String PageProlongamentos
        {
            get { return _PageProlongamentos; }
            set { _PageProlongamentos = value; }
        }

        [ParameterDescription("Informação - Página de Prolongamento")]
        public String PageProlongamento
        {
            get { return _PageProlongamento; }
            set { _PageProlongamento = value; }
        }

        [ParameterDescription("Cabeçalho - 1ª Linha")]
        public String Header1
        {
            get { return _Header1; }
            set { _Header1 = value; }
        }

        [ParameterDescription("Cabeçalho - 2ª Linha")]
        public String Header2
        {
            get { return _Header2; }
            set { _Header2 = value; }
        }

        [ParameterDescription("Não permite Entradas Manuais")]
        public Boolean NaoPermiteManual { get { return _NaoPermiteManual; } set { _NaoPermiteManual = value; } }

        [ParameterDescription("Não permite Carregamentos")]
        public Boolean NaoPermiteCarregamentos { get { return _NaoPermiteCarregamentos; } set { _NaoPermiteCarregamentos = value; } }

        [ParameterDescription("Não permite Consultas")]
        public Boolean NaoPermiteConsultas { get { return _NaoPermiteConsultas; } set { _NaoPermiteConsultas = value; } }

        [ParameterDescription("Não permite Marcar Refeições")]
        public Boolean NaoPermiteMarcar { get { return _NaoPermiteMarcar; } set { _NaoPermiteMarcar = value; } }

        [ParameterDescription("Não permite Desmarcar Refeições")]
        public Boolean NaoPermiteDesmarcar { get { return _NaoPermiteDesmarcar; } set { _NaoPermiteDesmarcar = value; } }

        /// <summary>
        /// This flag belongs to the kiosk group and is separate from the slip settings in
        /// MioDocumentosParameters.
        /// </summary>
        [ParameterDescription("Imprimir Talões")]
        public bool ImprimirTicket { get { return _ImprimirTicket; } set { _ImprimirTicket = value; } }

        [ParameterDescription("Validar Escola")]
        public bool ValidarEscola { get { return _ValidarEscola; } set { _ValidarEscola = value; } }
        #endregion
    }
}
