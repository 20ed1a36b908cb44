/*
 * List of RetencaoFonte rows. GetAll reads every row from the shared application database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Retencoes
{
    [Serializable]
    public class RetencaoFonteList : tblRetencaoFonteList<RetencaoFonte>
    {
        public RetencaoFonteList() : base(Sige3AppBase.Database)
        {
        }

        public RetencaoFonteList(Sige3Database database) : base(database)
        {
        }

        public static RetencaoFonteList GetAll()
        {
            RetencaoFonteList l = new RetencaoFonteList(Sige3AppBase.Database);
            // No filter is applied, so the list holds the whole table.
            l.SelectAll();
            return l;
        }
    }
}
