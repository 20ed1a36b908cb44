/*
 * List of custom signature names, with a lookup by key on a database the caller chooses.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Assinaturas
{
    [Serializable]
    public class AssinaturaCustomList : tblAssinaturaCustomList<AssinaturaCustom>
    {
        public AssinaturaCustomList() : base(Sige3AppBase.Database)
        {
        }

        public AssinaturaCustomList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O nome personalizado do bloco com esta chave, ou null.
        /// </summary>
        public static AssinaturaCustom GetByChave(Sige3Database database, int chave)
        {
            var list = new AssinaturaCustomList(database);
            list.SelectByChave(chave);
            // When several rows share the key, only the first selected is returned.
            return list.Count == 0 ? null : list[0];
        }
    }
}
