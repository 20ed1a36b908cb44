using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista de utilizadores.
    /// </summary>
    [Serializable]
    public partial class UtilizadorList : tblUtilizadorList<Utilizador>
    {
        public UtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os utilizadores gravados, alterados ou apagados depois de desde (os apagados também).
        /// </summary>
        public static UtilizadorList SelectByUpdate(Sige3Database database, DateTime desde)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectByUPD(desde);
            return list;
        }

        public void SelectByUPD(DateTime desde)
        {
            LoadFromSP("tblUtilizador_SelectRowByUPD", desde);
        }

        /// <summary>
        /// Todos os utilizadores não apagados.
        /// </summary>
        /// <summary>
        /// Os utilizadores inscritos no ano lectivo.
        /// </summary>
        public void SelectRowAll1(long AnoLectivoID)
        {
            LoadFromSP("tblUtilizador_SelectRowAll1", AnoLectivoID);
        }

        /// <summary>
        /// Todos os utilizadores não apagados, por nome.
        /// </summary>
        public void SelectAllByNome()
        {
            SelectAll();
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }

        public static UtilizadorList SelectAll(Sige3Database database)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectAll();
            return list;
        }

        public static UtilizadorList GetAll()
        {
            return SelectAll(Sige3AppBase.Database);
        }

        public static UtilizadorList GetByTipo(UtilizadorTipos tipo)
        {
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectByTipo(tipo);
            return list;
        }

        public static UtilizadorList SelectByGrupo(Sige3Database database, UtilizadorGrupo grupo)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectRowByGrupo(grupo.UtilizadorGrupoID);
            return list;
        }

        public static UtilizadorList SelectByTurma(Sige3Database database, Turma turma)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectByTurma(turma.ID);
            return list;
        }

        /// <summary>
        /// Os utilizadores que não estão no estado dado.
        /// </summary>
        public static UtilizadorList SelectByNotEstado(Sige3Database database, UtilizadorEstados estado)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectRowByNotEstado((int)estado);
            return list;
        }

        public void SelectByTurma(long turmaID)
        {
            SelectRowByTurma(turmaID);
        }

        public void SelectProfessores()
        {
            SelectByTipo(UtilizadorTipos.Professor);
        }

        /// <summary>
        /// Os professores e os funcionários.
        /// </summary>
        /// <summary>Os utilizadores com conta de auto consumo.</summary>
        public static UtilizadorList SelectByAutoConsumo()
        {
            var contas = new QuabeLor.Business.Utilizadores.Contas.UtilizadorContaList(Sige3AppBase.Database);
            contas.SelectAll();
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            foreach (var c in contas)
                if (c.Tipo == QuabeLor.Business.Utilizadores.Contas.ContaTipos.AutoConsumo && c.Utilizador != null && !list.Exists(u => u.ID == c.refUtilizador))
                    list.Add(c.Utilizador);
            return list;
        }

        public static UtilizadorList GetAllProfessoresFuncionarios()
        {
            UtilizadorList list = GetByTipo(UtilizadorTipos.Professor);
            list.AddRange(GetByTipo(UtilizadorTipos.Funcionario));
            return list;
        }

        /// <summary>
        /// Os utilizadores que não estão em nenhum grupo.
        /// </summary>
        public void SelectBySemGrupo()
        {
            SelectRowBySemGrupo();
        }

        /// <summary>
        /// Os utilizadores de um tipo (Todos: todos os utilizadores).
        /// </summary>
        public void SelectByTipo(UtilizadorTipos tipo)
        {
            if (tipo == UtilizadorTipos.Todos)
                SelectAll();
            else
                SelectRowByTipo((int)tipo);
        }

        public void SelectByExternalID(string externalID)
        {
            SelectRowByExternalID(externalID);
        }

        /// <summary>
        /// Os utilizadores do escalão dado inscritos no ano lectivo dado.
        /// </summary>
        public void SelectByEscalao(QuabeLor.Business.Escaloes.dbEscalao escalao, long anoLectivoID)
        {
            LoadFromSP("tblUtilizador_SelectByEscalao", escalao == null ? 0 : escalao.ID, anoLectivoID);
        }

        public void SelectByGrupo(long grupoID)
        {
            SelectRowByGrupo(grupoID);
        }

        /// <summary>
        /// Os utilizadores do ano lectivo que não estão em nenhuma turma desse ano.
        /// </summary>
        public void SelectBySemTurmaByAnoLectivo(QuabeLor.Business.NotasFaltas.AnoLectivo anoLectivo)
        {
            SelectRowBySemTurma(anoLectivo == null ? 0 : anoLectivo.ID);
        }

        public void SelectRowBySemTurma(long refAnoLectivo)
        {
            LoadFromSP("tblUtilizador_SelectRowBySemTurma", refAnoLectivo);
        }

        public void SortByNome()
        {
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Os utilizadores de outro tipo que não o dado.
        /// </summary>
        public static UtilizadorList SelectByNotTipo(Sige3Database database, UtilizadorTipos tipo)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectRowByNotTipo((int)tipo);
            return list;
        }

        /// <summary>
        /// Os utilizadores de algum grupo do tipo dado.
        /// </summary>
        public static UtilizadorList SelectByGrupoTipo(Sige3Database database, QuabeLor.Types.Enums2.UtilizadorGrupoTipos tipo)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectRowByGrupoTipo((int)tipo);
            return list;
        }

        /// <summary>
        /// Os utilizadores sem nenhum grupo do tipo dado.
        /// </summary>
        public static UtilizadorList SelectByNotGrupoTipo(Sige3Database database, QuabeLor.Types.Enums2.UtilizadorGrupoTipos tipo)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectRowByNotGrupoTipo((int)tipo);
            return list;
        }

        /// <summary>
        /// Os utilizadores cujo nome (ou nome completo) tem todas as palavras dadas, sem olhar a maiúsculas.
        /// </summary>
        public static UtilizadorList SelectByNomes(string nomes)
        {
            string[] palavras = (nomes ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            UtilizadorList l = GetAll();
            l.RemoveAll(u => !Array.TrueForAll(palavras, p =>
                (u.NomeCompleto ?? "").IndexOf(p, StringComparison.CurrentCultureIgnoreCase) >= 0
                || (u.Nome ?? "").IndexOf(p, StringComparison.CurrentCultureIgnoreCase) >= 0));
            return l;
        }

        /// <summary>
        /// Os utilizadores sem nenhum cartão, por nome.
        /// </summary>
        public static UtilizadorList SelectSemCartao(Sige3Database database)
        {
            UtilizadorList list = new UtilizadorList(database);
            list.SelectRowBySemCartao();
            return list;
        }

        /// <summary>
        /// Tira da lista os utilizadores que já têm cartão ou uma linha de pedido de cartão.
        /// </summary>
        public void AddFilterSemCartaoSemPedido()
        {
            RemoveAll(u => u.Cartao != null || u.HasCardRequest);
        }

        /// <summary>
        /// A selecção de todos os alunos (os dos grupos de alunos).
        /// </summary>
        public static UilizadorMegaGroup MegaGroupSoAlunos()
        {
            UilizadorMegaGroup grupo = new UilizadorMegaGroup();
            grupo.Utilizadores.AddRange(SelectByGrupoTipo(Sige3AppBase.Database, QuabeLor.Types.Enums2.UtilizadorGrupoTipos.Aluno));
            return grupo;
        }

        /// <summary>
        /// A selecção dos utilizadores dos escalões dados inscritos no ano lectivo corrente.
        /// </summary>
        public static UilizadorMegaGroup MegaGroupByEscalao(QuabeLor.Business.Escaloes.EscalaoList escaloes)
        {
            UilizadorMegaGroup grupo = new UilizadorMegaGroup();
            foreach (QuabeLor.Business.Escaloes.dbEscalao escalao in escaloes)
            {
                UtilizadorList doEscalao = new UtilizadorList(Sige3AppBase.Database);
                doEscalao.SelectByEscalao(escalao, Sige3AppBase.AnoLectivoID);
                foreach (Utilizador u in doEscalao)
                    if (grupo.Utilizadores.IndexOfID(u.ID) < 0) grupo.Utilizadores.Add(u);
            }
            return grupo;
        }

        /// <summary>
        /// Os utilizadores com acesso ao ponto de acesso (os que um terminal biométrico de controlo de acessos tem).
        /// </summary>
        public static UtilizadorList GetListaByTerminalV2(QuabeLor.Business.ControloAcessos.AcessoPonto ponto)
        {
            var l = new UtilizadorList(Sige3AppBase.Database);
            l.LoadFromSP("tblUtilizador_SelectByAcessoPonto", ponto == null ? 0 : ponto.ID);
            return l;
        }

        /// <summary>
        /// Os utilizadores com acesso a um terminal biométrico do ponto de acesso (os que um terminal de assiduidade
        /// tem).
        /// </summary>
        public static UtilizadorList GetListaByTerminalV2Assiduidade(QuabeLor.Business.ControloAcessos.AcessoPonto ponto)
        {
            var l = new UtilizadorList(Sige3AppBase.Database);
            l.LoadFromSP("tblUtilizador_SelectByAcessoPontoTerminais", ponto == null ? 0 : ponto.ID);
            return l;
        }
    }
}
