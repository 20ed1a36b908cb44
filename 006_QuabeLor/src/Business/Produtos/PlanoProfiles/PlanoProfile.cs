using System;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.PlanoProfiles
{
    /// <summary>
    /// Perfil de contas de um produto: as contas do plano para onde vão as vendas, o IVA, as compras...
    /// </summary>
    [Serializable]
    public class PlanoProfile : tblProdutoPlanoProfile
    {
        public PlanoProfile() : base(Sige3AppBase.Database)
        {
        }

        public PlanoProfile(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PlanoProfileList(Database);
        }

        /// <summary>
        /// O tipo de conta (ContaTipos) para que o perfil serve.
        /// </summary>
        public int ContaTipoAsInt
        {
            get { return ContaTipo; }
            set { ContaTipo = value; }
        }

        public static PlanoProfile GetByID(long id)
        {
            PlanoProfile p = new PlanoProfile(Sige3AppBase.Database);
            return p.Select(id) ? p : null;
        }

        private string Codigo(long refPlano)
        {
            Plano p = refPlano == 0 ? null : Plano.GetByID(refPlano);
            return p == null ? "" : p.Codigo;
        }

        /// <summary>
        /// Código da conta de vendas.
        /// </summary>
        public string CodPlanoVenda
        {
            get { return Codigo(refPlanoVenda); }
        }

        /// <summary>
        /// Código da conta do IVA das vendas.
        /// </summary>
        public string CodPlanoVendaIva
        {
            get { return Codigo(refPlanoVendaIva); }
        }

        /// <summary>
        /// Código da conta das devoluções das vendas.
        /// </summary>
        public string CodPlanoVendaDev
        {
            get { return Codigo(refPlanoVendaDev); }
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
