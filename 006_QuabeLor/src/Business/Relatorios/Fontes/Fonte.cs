/*
 * Wraps one stored font-settings row and exposes its alignment as the Alinhamento enum over the
 * integer column. Lookups go through FonteList on the given database, and GetBusiness hands this
 * row to a FonteBusiness object.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Fontes
{
    /// <summary>
    /// Fonte de um campo ou total de relatório: tamanho, negrito, itálico, sublinhado e alinhamento.
    /// </summary>
    [Serializable]
    public class Fonte : tblFonte, IFonte
    {
        public Fonte() : base(Sige3AppBase.Database)
        {
        }

        public Fonte(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FonteList(Database);
        }

        public static Fonte GetByID(Sige3Database database, long id)
        {
            return new FonteList(database).GetByID(id);
        }

        public Alinhamento Alinhamento
        {
            get { return (Alinhamento)AlinhamentoAsInt; }
            // The enum is stored as its integer value; a number without a matching member still
            // casts without error.
            set { AlinhamentoAsInt = (int)value; }
        }

        public Fonte Clone()
        {
            // The copy is shallow, so reference-typed fields are shared with the original.
            return (Fonte)MemberwiseClone();
        }
            public FonteBusinessBase GetBusiness()
        {
            return new FonteBusiness(this);
        }
}
}
