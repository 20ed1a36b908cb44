/*
 * One sale restriction of a product. Tipo decides which reference field (user, group, escalão,
 * class, year, cycle, turma or armazém) holds the target. Destinatario turns that reference into a
 * display name through Nome. Cumpre tests whether a user is the target, using an escalão and class
 * the caller has already resolved. ProdutoRestricaoList combines these per-row answers into one
 * decision.
 */
using System;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Restrição de venda de um produto: o destinatário (um utilizador, grupo, escalão, classe, ano, ciclo, turma
    /// ou armazém) conforme o tipo.
    /// </summary>
    [Serializable]
    public class ProdutoRestricao : tblProdutoRestricao
    {
        public ProdutoRestricao() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoRestricao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoRestricaoList(Database);
        }

        /// <summary>
        /// Hides the base integer Tipo behind the enum, so the stored value is the enum's integer.
        /// TipoAsInt gives raw numeric access to the same field.
        /// </summary>
        public new ProdutoRestricaoTipos Tipo
        {
            get { return (ProdutoRestricaoTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public Utilizador Utilizador
        {
            // Zero stands for "no user" both ways: the getter returns null for 0, and the setter
            // writes 0 for a null user.
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// O nome do destinatário da restrição, conforme o tipo; nada sem destinatário.
        /// </summary>
        public string Destinatario
        {
            get
            {
                switch (Tipo)
                {
                    case ProdutoRestricaoTipos.Utilizador: return Nome(new Utilizador(Database), refUtilizador);
                    case ProdutoRestricaoTipos.Grupo: return Nome(new UtilizadorGrupo(Database), refUtilizadorGrupo);
                    case ProdutoRestricaoTipos.Escalao: return Nome(new dbEscalao(Database), refEscalao);
                    case ProdutoRestricaoTipos.ClasseUtilizador: return Nome(new UtilizadorClasse(Database), refClasse);
                    case ProdutoRestricaoTipos.Ano: return Nome(new Ano(Database), refAno);
                    case ProdutoRestricaoTipos.Ciclo: return Nome(new TurmaCiclo(Database), refCiclo);
                    case ProdutoRestricaoTipos.Turma: return Nome(new Turma(Database), refTurma);
                    case ProdutoRestricaoTipos.Armazem: return Nome(new Armazem(Database), refArmazem);
                    default: return "";
                }
            }
        }

        /// <summary>
        /// O utilizador (com o escalão e a classe dados) é o destinatário da restrição.
        /// </summary>
        public bool Cumpre(Utilizador ut, long escalaoID, long classeID)
        {
            // The user's turma is read once here because the Turma, Ano and Ciclo cases all
            // compare against it. A null user, or a user without a turma, makes all three false.
            Turma turma = ut == null ? null : ut.Turma;
            switch (Tipo)
            {
                case ProdutoRestricaoTipos.Todos: return true;
                case ProdutoRestricaoTipos.Utilizador: return ut != null && ut.ID == refUtilizador;
                case ProdutoRestricaoTipos.Grupo: return ut != null && ut.Grupos.Exists(g => g.ID == refUtilizadorGrupo);
                // A zero id never matches, so an unresolved escalão or class fails even when the
                // stored reference is also zero. Example: escalaoID 0 with refEscalao 0 gives
                // false.
                case ProdutoRestricaoTipos.Escalao: return escalaoID != 0 && escalaoID == refEscalao;
                case ProdutoRestricaoTipos.ClasseUtilizador: return classeID != 0 && classeID == refClasse;
                case ProdutoRestricaoTipos.Turma: return turma != null && turma.ID == refTurma;
                // Ano and Ciclo compare the turma's year or cycle reference, so any turma of that
                // year or cycle matches.
                case ProdutoRestricaoTipos.Ano: return turma != null && turma.refAno == refAno;
                case ProdutoRestricaoTipos.Ciclo: return turma != null && turma.refCiclo == refCiclo;
                // Types without a case here, Armazem among them, never match a user.
                default: return false;
            }
        }

        /// <summary>
        /// Select loads the row into the given entity and reports whether it was found. A zero id
        /// skips the query, and a missing row yields an empty string instead of DisplayName.
        /// </summary>
        internal static string Nome(IDBEntityBase e, long id)
        {
            return id != 0 && e.Select(id) ? e.DisplayName : "";
        }
    }
}
