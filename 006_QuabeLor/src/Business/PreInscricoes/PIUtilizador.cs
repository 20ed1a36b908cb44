using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Ficha de pré-inscrição de um aluno, numerada (NumeroOrdem) dentro do seu ano lectivo.
    /// </summary>
    [Serializable]
    public partial class PIUtilizador : tblPIUtilizador
    {
        public PIUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public PIUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PIUtilizadorList(Database);
        }

        public string NumeroOrdemAsStr
        {
            get { return NumeroOrdem.ToString(); }
        }

        /// <summary>
        /// O nome do estado para mostrar (os "_" passam a espaços).
        /// </summary>
        public static string Format(PIEstados estado)
        {
            return estado.ToString().Replace('_', ' ');
        }

        public static PIUtilizador GetByID(Sige3Database database, long id)
        {
            PIUtilizador pi = new PIUtilizador(database);
            return pi.Select(id) ? pi : null;
        }

        public static PIUtilizador GetByID(long id)
        {
            return GetByID(Sige3AppBase.Database, id);
        }

        /// <summary>
        /// O número de ordem seguinte do ano lectivo (o maior mais um).
        /// </summary>
        public static int NewNumero(long refAnoLectivo)
        {
            PIUtilizadorList list = new PIUtilizadorList(Sige3AppBase.Database);
            list.SelectRowByAnoLectivo(refAnoLectivo);
            int max = 0;
            foreach (PIUtilizador pi in list)
                max = Math.Max(max, pi.NumeroOrdem);
            return max + 1;
        }

        /// <summary>
        /// O número pedido se mais nenhuma ficha do ano lectivo o tiver (a própria, id, não conta); 0 se já estiver tomado.
        /// </summary>
        public static int GetNumero(long refAnoLectivo, int numero, long id)
        {
            PIUtilizadorList list = new PIUtilizadorList(Sige3AppBase.Database);
            list.SelectRowByAnoLectivo(refAnoLectivo);
            return list.Exists(pi => pi.NumeroOrdem == numero && pi.ID != id) ? 0 : numero;
        }
    }
}
