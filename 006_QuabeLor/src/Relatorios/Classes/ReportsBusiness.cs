/*
 * Abstract factory through which report code gets new business objects, the database and the value
 * of GetAnoLectivo without depending on a concrete implementation. The two static delegates are
 * shared by every subclass and stay null until assigned, so they must be set before they are
 * invoked.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business;
using QuabeLor.Data;

namespace QuabeLor.Relatorios.Classes
{
    public abstract class ReportsBusiness
    {
        /// <summary>
        /// Takes a string and returns the matching report contexts.
        /// </summary>
        public static Func<IList<IRelatorioContexto>, String > GetReportsByLocal;

        public static Sub<IRelatorioContexto, object> ShowRelatorio;

        public abstract IRelatorio GetNewRelatorio();

        public abstract IRelatorioList GetNewRelatorioList();
        
        public abstract List<IFormatacao> GetNewFormatacaoList(long id);
        
        public abstract IQuery GetNewQuery();
        
        public abstract IInfoEmpresa GetNewInfoEmpresa();

        public abstract IDesenhoList GetNewInfoDesenhoList();
        
        public abstract ICaixaDado GetNewCaixaDado();
        
        public abstract IEspacamento GetNewEspacamento();
        
        public abstract IDesignLinha GetNewDesignLinha();
        
        public abstract IDesignImagem GetNewDesignImagem();
        
        public abstract IInfoSistema GetNewInfoSistema();
        
        public abstract IMioDatabase GetMioDatabase();

        public abstract long GetAnoLectivo();
        
        public abstract IGrupoOrdenacaoList GetNewGrupoOrdenacaoList();
        
        public abstract IRelatorioFiltroExtraList GetNewRelatorioFiltroExtraList();

    }
}
