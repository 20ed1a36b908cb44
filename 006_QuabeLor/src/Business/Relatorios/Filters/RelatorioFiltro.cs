using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Um filtro que o texto de uma consulta pede (bloco &lt;#ID?...#&gt;), pela ordem em que aparece.
    /// </summary>
    [Serializable]
    public class RelatorioFiltro : tblRelatorioFiltro
    {
        public RelatorioFiltro() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioFiltro(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioFiltroList(Database);
        }

        public Filtro Filtro
        {
            get { return refFiltro == 0 ? null : Filtro.GetByID(Database, refFiltro); }
        }

        public string FiltroNome
        {
            get
            {
                var f = Filtro;
                return f == null ? "" : f.Titulo;
            }
        }
    }
}
