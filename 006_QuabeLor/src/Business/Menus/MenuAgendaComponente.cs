using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Um produto fixo do menu escolhido para um dia da agenda (gravado só quando Seleccionado).
    /// </summary>
    [Serializable]
    public class MenuAgendaComponente : tblMenuAgendaComponente
    {
        public MenuAgendaComponente() : base(Sige3AppBase.Database)
        {
        }

        public MenuAgendaComponente(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MenuAgendaComponenteList(Database);
        }

        /// <summary>
        /// Escolhido para o dia (não é coluna: os escolhidos são os gravados).
        /// </summary>
        public bool Seleccionado { get; set; }

        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        public string ProdutoCodigo
        {
            get { var p = Produto; return p == null ? "" : p.Codigo; }
        }

        public string ProdutoNome
        {
            get { var p = Produto; return p == null ? "" : p.Descricao; }
        }
    }

    [Serializable]
    public class MenuAgendaComponenteList : tblMenuAgendaComponenteList<MenuAgendaComponente>
    {
        public MenuAgendaComponenteList() : base(Sige3AppBase.Database)
        {
        }

        public MenuAgendaComponenteList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Marca nesta lista os produtos escolhidos na outra (e desmarca os restantes).
        /// </summary>
        public void Copia(MenuAgendaComponenteList origem)
        {
            foreach (MenuAgendaComponente c in this)
                c.Seleccionado = origem.Exists(o => o.refProduto == c.refProduto && o.Seleccionado);
        }
    }
}
