using System;
using System.Collections.Generic;
using QuabeLor.Business.RelatorioLocals;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RelatorioContextos
{
    [Serializable]
    public class RelatorioContextoList : tblRelatorioContextoList<RelatorioContexto>
    {
        public RelatorioContextoList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioContextoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os relatórios marcados para o ecrã (o local com esse nome), como o menu "Relatórios" de um ItemViewer os pede
        /// (ReportsBusiness.GetReportsByLocal); vazia sem local.
        /// </summary>
        public static IList<IRelatorioContexto> GetByLocal(string local)
        {
            var locais = new RelatorioLocalList(Sige3AppBase.Database);
            locais.SelectAll();
            RelatorioLocal l = locais.Find(x => x.Local == local);
            var lista = new RelatorioContextoList(Sige3AppBase.Database);
            if (l != null) lista.SelectByRelatorioLocal(l.ID);
            return lista.ConvertAll(c => (IRelatorioContexto)c);
        }
    }
}
