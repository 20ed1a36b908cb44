/*
 * Wraps a tblTotal row for a report group total and turns its stored int and reference ids into
 * typed values and loaded entities through Database. Tipo maps TipoAsInt to TotaisTipos. Grupo and
 * Fonte query on every read, and a zero refFont gives no Fonte. CanUpdate needs a nonzero
 * refGrupo, and GetBusiness hands this row to a TotalBusiness.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Totais
{
    /// <summary>
    /// Total de um grupo de relatório sobre um campo (IndexCampo): tipo (soma, contagem...), formato, posição e fonte.
    /// </summary>
    [Serializable]
    public class Total : tblTotal, ITotal
    {
        public Total() : base(Sige3AppBase.Database)
        {
        }

        public Total(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TotalList(Database);
        }

        public TotaisTipos Tipo
        {
            get { return (TotaisTipos)TipoAsInt; }
            set { TipoAsInt = (int)value; }
        }

        public Grupo Grupo
        {
            get { return Grupo.GetByID(Database, refGrupo); }
        }

        public Fonte Fonte
        {
            get { return refFont == 0 ? null : Fonte.GetByID(Database, refFont); }
        }

        public string GrupoNome
        {
            get
            {
                var g = Grupo;
                // An unfound group gives an empty string; otherwise RelatorioNome "Vendas" with
                // Nivel 2 gives "Vendas / 2".
                return g == null ? "" : g.RelatorioNome + " / " + g.Nivel;
            }
        }

        public Total Clone()
        {
            // Shallow copy: reference-typed fields stay shared with the original.
            return (Total)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            // A total with refGrupo zero belongs to no group and is refused for update.
            return refGrupo != 0;
        }
            public TotalBusinessBase GetBusiness()
        {
            return new TotalBusiness(this);
        }

        IFonte ITotal.IFonte
        {
            get { return Fonte; }
        }
}
}
