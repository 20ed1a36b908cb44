/*
 * Allergen record of one product: fourteen category columns, each stored as an int and exposed as
 * AlergenicoTipos through new properties that hide the base ones. GetByProduto returns the saved
 * record, or a fresh unsaved one already linked to the product, so callers get an editable record
 * in both cases.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Os alergénios de um produto: a presença de cada uma das 14 categorias (Cat1 a Cat14).
    /// </summary>
    [Serializable]
    public class ProdutoAlergenicos : tblProdutoAlergenicos
    {
        public ProdutoAlergenicos() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoAlergenicos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoAlergenicosList(Database);
        }

        /// <summary>
        /// Because these hide the base properties with new, code typed as tblProdutoAlergenicos
        /// still sees the raw int, while code typed as ProdutoAlergenicos sees the enum. Both read
        /// the same column.
        /// </summary>
        public new AlergenicoTipos Cat1 { get { return (AlergenicoTipos)base.Cat1; } set { base.Cat1 = (int)value; } }
        public new AlergenicoTipos Cat2 { get { return (AlergenicoTipos)base.Cat2; } set { base.Cat2 = (int)value; } }
        public new AlergenicoTipos Cat3 { get { return (AlergenicoTipos)base.Cat3; } set { base.Cat3 = (int)value; } }
        public new AlergenicoTipos Cat4 { get { return (AlergenicoTipos)base.Cat4; } set { base.Cat4 = (int)value; } }
        public new AlergenicoTipos Cat5 { get { return (AlergenicoTipos)base.Cat5; } set { base.Cat5 = (int)value; } }
        public new AlergenicoTipos Cat6 { get { return (AlergenicoTipos)base.Cat6; } set { base.Cat6 = (int)value; } }
        public new AlergenicoTipos Cat7 { get { return (AlergenicoTipos)base.Cat7; } set { base.Cat7 = (int)value; } }
        public new AlergenicoTipos Cat8 { get { return (AlergenicoTipos)base.Cat8; } set { base.Cat8 = (int)value; } }
        public new AlergenicoTipos Cat9 { get { return (AlergenicoTipos)base.Cat9; } set { base.Cat9 = (int)value; } }
        public new AlergenicoTipos Cat10 { get { return (AlergenicoTipos)base.Cat10; } set { base.Cat10 = (int)value; } }
        public new AlergenicoTipos Cat11 { get { return (AlergenicoTipos)base.Cat11; } set { base.Cat11 = (int)value; } }
        public new AlergenicoTipos Cat12 { get { return (AlergenicoTipos)base.Cat12; } set { base.Cat12 = (int)value; } }
        public new AlergenicoTipos Cat13 { get { return (AlergenicoTipos)base.Cat13; } set { base.Cat13 = (int)value; } }
        public new AlergenicoTipos Cat14 { get { return (AlergenicoTipos)base.Cat14; } set { base.Cat14 = (int)value; } }

        /// <summary>
        /// Os alergénios gravados do produto; uma linha nova (por gravar) quando não os tem.
        /// </summary>
        public static ProdutoAlergenicos GetByProduto(Produto produto)
        {
            // produto must not be null, since its Database is read before any check. The list uses
            // that database, not the shared one.
            ProdutoAlergenicosList l = new ProdutoAlergenicosList(produto.Database);
            // An unsaved product (ID 0) skips the query and so always gets a new record.
            if (produto.ID != 0) l.SelectRowByProduto(produto.ID);
            // If several rows exist for the product, only the first one loaded is used.
            if (l.Count > 0) return l[0];
            ProdutoAlergenicos a = new ProdutoAlergenicos(produto.Database);
            // Links the new record to the product's ID. For an unsaved product this stays 0.
            a.refProduto = produto.ID;
            return a;
        }
    }
}
