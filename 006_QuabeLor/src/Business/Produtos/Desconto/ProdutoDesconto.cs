/*
 * One discount row of a product, whose Tipo says which of its reference columns names the target.
 * Tipo exposes the stored int as ProdutoDescontoTipos, while TipoAsInt reads and writes the same
 * column raw. Destinatario turns the active reference into a display name through
 * ProdutoRestricao.Nome, and AplicaSe decides whether the discount reaches a given user.
 */
using System;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Desconto
{
    /// <summary>
    /// Desconto (percentagem, 0 a 100: 50 = 50 %) de um produto para um utilizador, grupo, escalão, classe de utilizador,
    /// turma, ano ou ciclo.
    /// </summary>
    [Serializable]
    public class ProdutoDesconto : tblProdutoDesconto
    {
        public ProdutoDesconto() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoDesconto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoDescontoList(Database);
        }

        public new ProdutoDescontoTipos Tipo
        {
            // This is a cast, not a check. An int with no matching enum member comes back as that
            // number and falls to the default branches below.
            get { return (ProdutoDescontoTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        /// <summary>
        /// O nome do destinatário que o tipo diz (utilizador, grupo, escalão, ciclo, ano, turma ou classe), vazio sem ele.
        /// </summary>
        public string Destinatario
        {
            get
            {
                // Only the reference column that matches Tipo is read. The others are ignored even
                // if they are set.
                switch (Tipo)
                {
                    // Each case builds an empty entity of the right kind on the same database and
                    // hands it to ProdutoRestricao.Nome together with the ID to name.
                    case ProdutoDescontoTipos.Utilizador: return ProdutoRestricao.Nome(new Utilizador(Database), refUtilizador);
                    case ProdutoDescontoTipos.Grupo: return ProdutoRestricao.Nome(new UtilizadorGrupo(Database), refUtilizadorGrupo);
                    case ProdutoDescontoTipos.Escalao: return ProdutoRestricao.Nome(new dbEscalao(Database), refEscalao);
                    case ProdutoDescontoTipos.Ciclo: return ProdutoRestricao.Nome(new TurmaCiclo(Database), refCiclo);
                    case ProdutoDescontoTipos.Ano: return ProdutoRestricao.Nome(new Ano(Database), refAno);
                    case ProdutoDescontoTipos.Turma: return ProdutoRestricao.Nome(new Turma(Database), refTurma);
                    case ProdutoDescontoTipos.UtilizadorClasse: return ProdutoRestricao.Nome(new UtilizadorClasse(Database), refUtilizadorClasse);
                    default: return "";
                }
            }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// O desconto aplica-se ao utilizador: é dele, do seu escalão, da sua classe ou de um grupo a que pertence.
        /// </summary>
        public bool AplicaSe(Utilizador u)
        {
            // A null user never gets the discount.
            if (u == null) return false;
            switch (Tipo)
            {
                case ProdutoDescontoTipos.Utilizador:
                    return refUtilizador == u.ID;
                case ProdutoDescontoTipos.Escalao:
                    // The != 0 guard stops an unset escalão from matching a user whose refEscalao
                    // is also 0. The UtilizadorClasse and Grupo cases use the same guard.
                    return refEscalao != 0 && refEscalao == u.refEscalao;
                case ProdutoDescontoTipos.UtilizadorClasse:
                    return refUtilizadorClasse != 0 && refUtilizadorClasse == u.refUtilizadorClasse;
                case ProdutoDescontoTipos.Grupo:
                    // Reads the user's Grupos and matches by ID. A user in groups 3 and 8 gets a
                    // Grupo discount whose refUtilizadorGrupo is 8.
                    return refUtilizadorGrupo != 0 && u.Grupos.Exists(g => g.ID == refUtilizadorGrupo);
                // Ciclo, Ano and Turma discounts, and unknown types, return false here, although
                // Destinatario can name them.
                default:
                    return false;
            }
        }
    }
}
