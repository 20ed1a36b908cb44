/*
 * Maps one account of the old chart to one of the new, both stored by ID. The display names are
 * resolved by a lookup on each read.
 */
using System;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.BusinessLayer.Database
{
    /// <summary>
    /// Substituição de uma conta do plano antigo (POC, a origem) pela do plano novo (SNC, o destino).
    /// </summary>
    [Serializable]
    public class SubstituicaoPlano : tblSubstituicaoPlano
    {
        public SubstituicaoPlano() : base(Sige3AppBase.Database)
        {
        }

        public SubstituicaoPlano(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new Lists.SubstituicaoPlanoList(Database);
        }

        private string NomeCompleto(long refPlano)
        {
            // 0, or an account missing from this row's database, gives an empty string. Otherwise
            // the result is the account's code-and-name text.
            Plano p = refPlano == 0 ? null : Plano.GetByID(Database, refPlano);
            return p == null ? "" : p.CodigoNome;
        }

        public string NomeCompletoOrigem
        {
            // Source and target go through the same lookup, so both columns read alike.
            get { return NomeCompleto(refPlanoOrigem); }
        }

        public string NomeCompletoDestino
        {
            get { return NomeCompleto(refPlanoDestino); }
        }
    }
}
