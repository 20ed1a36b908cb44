using System;
using QuabeLor.Business.Biometria;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// Apaga as impressões digitais registadas do utilizador com este ID (a impressão passou a outro).
        /// </summary>
        public static bool ClearFPI(long id)
        {
            Utilizador u = GetByID(id);
            if (u == null)
                return false;
            u.FingerPrint = null;
            u.FingerPrintNumber = 0;
            return u.Update();
        }

        /// <summary>
        /// As mensagens pessoais do utilizador nos terminais biométricos.
        /// </summary>
        public BMensagemUtilizadorList GetMensagemBiometria()
        {
            return BMensagemUtilizadorList.GetByUtilizador(ID);
        }

        /// <summary>
        /// Troca a ordem das duas leituras do primeiro e/ou do segundo template da impressão digital (FingerPrint:
        /// quatro leituras de 384 bytes; o primeiro template são as leituras 0 e 1, o segundo as 2 e 3). Não grava:
        /// quem chama grava o utilizador.
        /// </summary>
        public void MudaTemplate(bool primeiro, bool segundo)
        {
            if (FingerPrint == null || FingerPrint.Length < 4 * 384)
                return;

            if (primeiro)
                TrocaLeituras(0);
            if (segundo)
                TrocaLeituras(2);
        }

        private void TrocaLeituras(int leitura)
        {
            byte[] fp = (byte[])FingerPrint.Clone();
            Array.Copy(FingerPrint, leitura * 384, fp, (leitura + 1) * 384, 384);
            Array.Copy(FingerPrint, (leitura + 1) * 384, fp, leitura * 384, 384);
            FingerPrint = fp;
        }

        /// <summary>
        /// Os terminais biométricos a que o utilizador tem acesso, com o perfil e o nível de cada um.
        /// </summary>
        public BUtilizadorAcessoTerminalList GetAcessosTerminal
        {
            get { return BUtilizadorAcessoTerminalList.GetByUtilizador(ID); }
        }

        /// <summary>
        /// Se o utilizador vai para o terminal: tem acesso ao terminal.
        /// </summary>
        public bool EnviaTerminal(BTerminal terminal)
        {
            return GetAcessosTerminal.Exists(a => a.refTerminalID == terminal.ID);
        }

        /// <summary>
        /// O utilizador com este ID, mesmo apagado (null se não existe).
        /// </summary>
        public static Utilizador GetForcedByID(long id)
        {
            Utilizador ut = new Utilizador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            return ut.SelectIncludingDeleteds(id) ? ut : null;
        }
    }
}
