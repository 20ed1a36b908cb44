/*
 * A user's meal penalties: either all of them, or those of one date. It can also answer whether
 * any exist for a date. All queries use the shared application database.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RefeicaoPenalizacaos
{
    /// <summary>
    /// Lista de penalizações de refeição.
    /// </summary>
    [Serializable]
    public class RefeicaoPenalizacaoList : tblRefeicaoPenalizacaoList<RefeicaoPenalizacao>
    {
        public RefeicaoPenalizacaoList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoPenalizacaoList(Sige3Database database) : base(database)
        {
        }

        public static RefeicaoPenalizacaoList GetByUtilizador(Utilizador utilizador)
        {
            RefeicaoPenalizacaoList list = new RefeicaoPenalizacaoList(Sige3AppBase.Database);
            // The user's ID is read without a null check, so a null user throws.
            list.SelectRowByUtilizador(utilizador.ID);
            return list;
        }

        public static RefeicaoPenalizacaoList GetByUtilizadorData(Utilizador utilizador, DateTime data)
        {
            RefeicaoPenalizacaoList list = new RefeicaoPenalizacaoList(Sige3AppBase.Database);
            list.SelectRowByUtilizadorData(utilizador.ID, data);
            return list;
        }

        public static bool ExistsByUtilizadorData(Utilizador utilizador, DateTime data)
        {
            // Loads the whole list for that date only to count it, so it costs the same query as
            // GetByUtilizadorData.
            return GetByUtilizadorData(utilizador, data).Count > 0;
        }
    }
}
