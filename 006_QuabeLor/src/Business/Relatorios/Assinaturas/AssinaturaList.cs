/*
 * List of signature blocks. GetAll fills a new list with every row from the shared application
 * database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Assinaturas
{
    [Serializable]
    public class AssinaturaList : tblAssinaturaList<Assinatura>
    {
        public AssinaturaList() : base(Sige3AppBase.Database)
        {
        }

        public AssinaturaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todos os blocos de assinatura.
        /// </summary>
        public static AssinaturaList GetAll()
        {
            var list = new AssinaturaList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }
    }
}
