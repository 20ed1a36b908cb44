using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.UtilizadorInfos
{
    /// <summary>
    /// Lista das linhas de utilizadores que os ecrãs de utilizadores mostram.
    /// </summary>
    [Serializable]
    public class UtilizadorInfoList : tblUtilizadorInfoList<UtilizadorInfo>
    {
        public UtilizadorInfoList(Sige3Database database) : base(database)
        {
        }

        public static UtilizadorInfoList GetAll()
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Todos os utilizadores; sem inactivos quando incluirInactivos é false.
        /// </summary>
        public static UtilizadorInfoList GetAllAll(bool incluirInactivos)
        {
            UtilizadorInfoList list = GetAll();
            if (!incluirInactivos)
                list.RemoveAll(u => u.Estado != UtilizadorEstados.Activo);
            return list;
        }

        public static UtilizadorInfoList GetByGrupo(long grupoID)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectRowByGrupo(grupoID);
            return list;
        }

        /// <summary>
        /// Os utilizadores que estão num grupo do tipo dado.
        /// </summary>
        public static UtilizadorInfoList GetByGrupoTipo(UtilizadorGrupoTipos tipo)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectRowByGrupoTipo((int)tipo);
            return list;
        }

        /// <summary>
        /// Os utilizadores que não estão em nenhum grupo do tipo dado.
        /// </summary>
        public static UtilizadorInfoList GetByNotGrupoTipo(UtilizadorGrupoTipos tipo)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectRowByNotGrupoTipo((int)tipo);
            return list;
        }

        public static UtilizadorInfoList GetByEstado(UtilizadorEstados estado)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectRowByEstado((int)estado);
            return list;
        }
    
        /// <summary>
        /// Os utilizadores do grupo, turma, estabelecimento, regime, ciclo e ano dados (0: todos) no ano lectivo
        /// corrente; semTurma: só os que não têm turma nesse ano.
        /// </summary>
        public static UtilizadorInfoList GetByGrupoTurma(long grupoID, long turmaID = 0, long entidadeID = 0, long regimeID = 0, long cicloID = 0, long anoID = 0, bool semTurma = false)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectRowByGrupoTurma(grupoID, turmaID, entidadeID, regimeID, cicloID, anoID, semTurma, Sige3AppBase.AnoLectivoID);
            return list;
        }

        /// <summary>
        /// Os utilizadores com permissão (regra de acesso deles ou de um grupo seu) num ponto do local dado, ou só no
        /// ponto dado (0: todos); sem inactivos quando incluirInactivos é false.
        /// </summary>
        public static UtilizadorInfoList GetByLocal(long localID, long pontoID, bool incluirInactivos)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.LoadFromSP("tblUtilizadorInfo_SelectRowByLocal", localID, pontoID);
            if (!incluirInactivos)
                list.RemoveAll(u => u.Estado != UtilizadorEstados.Activo);
            return list;
        }

        /// <summary>
        /// Os utilizadores activos sem impressão digital registada, do estabelecimento dado no ano lectivo corrente
        /// (0: todos).
        /// </summary>
        public static UtilizadorInfoList GetByUserSemBiometria(long entidadeID)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.LoadFromSP("tblUtilizadorInfo_SelectRowSemBiometria", entidadeID, Sige3AppBase.AnoLectivoID);
            return list;
        }

        /// <summary>
        /// Os utilizadores que têm cartão.
        /// </summary>
        public static UtilizadorInfoList GetComCartao()
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectRowComCartao(0);
            return list;
        }

        /// <summary>
        /// Os utilizadores com cartão que estão num grupo do tipo dado.
        /// </summary>
        public static UtilizadorInfoList GetComCartaoByTipo(UtilizadorGrupoTipos tipo)
        {
            UtilizadorInfoList list = new UtilizadorInfoList(Sige3AppBase.Database);
            list.SelectRowComCartao((int)tipo);
            return list;
        }
    
        /// <summary>
        /// Carrega os utilizadores do grupo, turma, estabelecimento, regime, ciclo, ano e classe dados (0: todos) no
        /// ano lectivo dado; semTurma: só os que não têm turma nesse ano; sem incluirInactivos, só os activos;
        /// apenasAlunos: só os alunos.
        /// </summary>
        public void Select(long grupoID, long turmaID, bool semTurma, long entidadeID, long regimeID, long cicloID, long anoID, long classeID, bool incluirInactivos, bool apenasAlunos, long anoLectivoID)
        {
            SelectRowByFiltro(grupoID, turmaID, entidadeID, regimeID, cicloID, anoID, semTurma, classeID, incluirInactivos, apenasAlunos, anoLectivoID);
        }
    }
}
