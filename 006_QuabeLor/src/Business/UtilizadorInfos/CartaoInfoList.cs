using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.UtilizadorInfos
{
    /// <summary>
    /// Lista das linhas de cartões que os ecrãs de cartões mostram.
    /// </summary>
    [Serializable]
    public class CartaoInfoList : tblCartaoInfoList<CartaoInfo>
    {
        public CartaoInfoList(Sige3Database database) : base(database)
        {
        }

        public static CartaoInfoList GetAllEstadoNormal()
        {
            CartaoInfoList list = new CartaoInfoList(Sige3AppBase.Database);
            list.SelectRowByEstado((int)CartaoEstados.Activo);
            return list;
        }

        public static CartaoInfoList GetByUser(Utilizador u)
        {
            CartaoInfoList list = new CartaoInfoList(Sige3AppBase.Database);
            list.SelectRowByUtilizador(u.ID);
            return list;
        }

        /// <summary>
        /// Os cartões dos utilizadores do grupo, turma, estabelecimento, regime, ciclo e ano dados (0: todos) no
        /// ano lectivo corrente; semTurma: só de quem não tem turma; livres: só os cartões sem utilizador.
        /// Sem nenhum filtro, todos os cartões.
        /// </summary>
        public static CartaoInfoList GetByGrupoTurma(long grupoID, long turmaID = 0, long entidadeID = 0, long regimeID = 0, long cicloID = 0, long anoID = 0, bool semTurma = false, bool livres = false)
        {
            CartaoInfoList list = new CartaoInfoList(Sige3AppBase.Database);
            list.SelectRowByGrupoTurma(grupoID, turmaID, entidadeID, regimeID, cicloID, anoID, semTurma, livres, Sige3AppBase.AnoLectivoID);
            return list;
        }
    }
}
