using QuabeLor.Applications.Hard;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Sige3.Business
{
    public abstract partial class Sige3AppBase
    {
        private static FPIList _FPIS;

        /// <summary>
        /// As impressões digitais registadas dos utilizadores (cada leitura com o ID do seu utilizador), lidas na primeira
        /// vez; null volta a lê-las.
        /// </summary>
        public static FPIList FPIS
        {
            get
            {
                if (_FPIS == null)
                {
                    var l = new FPIList();
                    var utilizadores = new UtilizadorList(Database);
                    utilizadores.SelectAll();
                    foreach (Utilizador u in utilizadores)
                        if (u.FingerPrintNumber > 0 && u.FingerPrint != null)
                            l.SetNewByteTemplate(u.FingerPrint, (int)u.ID);
                    _FPIS = l;
                }
                return _FPIS;
            }
            set { _FPIS = value; }
        }

        /// <summary>
        /// O utilizador que já tem registada uma das leituras da impressão digital dada, comparadas pelo leitor; 0 quando
        /// nenhum (ou sem leitor).
        /// </summary>
        public static long ExisteFPI(byte[] fingerPrint, int numero, Periferico leitor)
        {
            if (fingerPrint == null || numero <= 0 || leitor == null)
                return 0;
            var leituras = new FPIList();
            leituras.SetNewByteTemplate(fingerPrint, 0);
            foreach (FPI f in leituras)
            {
                long id = leitor.CompareFingerPrintList(f.fpi, f.Tamanho, FPIS);
                if (id > 0)
                    return id;
            }
            return 0;
        }
    }
}
