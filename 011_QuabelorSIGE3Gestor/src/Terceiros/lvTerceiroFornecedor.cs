using QuabeLor.Business.Terceiros;
using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Terceiros
{
    /// <summary>
    /// Os fornecedores: a lista dos terceiros, em que os novos são fornecedores.
    /// </summary>
    public class lvTerceiroFornecedor : lvTerceiro
    {
        public lvTerceiroFornecedor()
        {
            Action = SecurityNS.Securities.Financeiro.TerceirosFornecedores;
            Title = MioResources.Fornecedores;
        }

        public override IDBEntityBase CreateItem()
        {
            Terceiro t = base.CreateItem() as Terceiro;
            if (t != null)
                t.Tipo = TerceiroTipos.Fornecedor;
            return t;
        }
    }
}
