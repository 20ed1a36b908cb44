using System;
using QuabeLor.Business.RelatorioLocals;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RelatorioContextos
{
    /// <summary>
    /// Um relatório oferecido num local (ecrã), já com o grupo de filtros e o filtro que o ecrã preenche.
    /// </summary>
    [Serializable]
    public class RelatorioContexto : tblRelatorioContexto, IRelatorioContexto
    {
        public RelatorioContexto() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioContexto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioContextoList(Database);
        }

        /// <summary>O relatório; num contexto novo, um relatório vazio (o registo lê-lhe os grupos de filtros).</summary>
        public Relatorio Relatorio
        {
            get { return refRelatorio == 0 ? new Relatorio(Database) : Relatorio.GetByID(Database, refRelatorio); }
        }

        public RelatorioLocal RelatorioLocal
        {
            get { return refRelatorioLocal == 0 ? null : new RelatorioLocalList(Database).GetByID(refRelatorioLocal); }
        }

        /// <summary>
        /// O local, como a lista (lvRelatoriosContexto) o mostra.
        /// </summary>
        public RelatorioLocal Local
        {
            get { return RelatorioLocal; }
        }

        /// <summary>O grupo de filtros; sem grupo, um grupo vazio (o registo lê-lhe os filtros).</summary>
        public FiltroGrupo FiltroGrupo
        {
            get { return refFiltroGrupo == 0 ? new FiltroGrupo(Database) : FiltroGrupo.GetByID(Database, refFiltroGrupo); }
        }

        public Filtro Filtro
        {
            get { return refFiltro == 0 ? null : Filtro.GetByID(Database, refFiltro); }
        }

        public string Contexto
        {
            get
            {
                var l = RelatorioLocal;
                return l == null ? "" : l.Local;
            }
        }

        public string NomeRelatorio
        {
            get
            {
                var r = Relatorio;
                return r == null ? "" : r.Nome;
            }
        }

        public string Grupo
        {
            get
            {
                var r = Relatorio;
                return r == null ? "" : r.GrupoRelatorioNome;
            }
        }

        public int Numero
        {
            get
            {
                var r = Relatorio;
                return r == null ? 0 : r.NumeroRelatorio;
            }
        }

        public override bool CanUpdate()
        {
            return refRelatorio != 0 && refRelatorioLocal != 0;
        }
    }
}
