/*
 * Establishment entity with static finders that all run on Sige3AppBase.Database: by primary id,
 * by the MISI id, and the default establishment. Each finder returns a single object or null and
 * never a list.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Entidades
{
    /// <summary>
    /// Estabelecimento (escola) da entidade.
    /// </summary>
    [Serializable]
    public class Establecimento : tblEstablecimento
    {
        public Establecimento() : base(Sige3AppBase.Database)
        {
        }

        public Establecimento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EstablecimentoList(Database);
        }

        public static Establecimento GetByID(long id)
        {
            Establecimento est = new Establecimento(Sige3AppBase.Database);
            // Null when no row has this id.
            return est.Select(id) ? est : null;
        }

        public static Establecimento GetByIDMISI(int idMISI)
        {
            EstablecimentoList list = new EstablecimentoList(Sige3AppBase.Database);
            // Only the first row is returned: extra rows sharing the MISI id are ignored, and no
            // match gives null.
            list.SelectRowByIDMISI(idMISI);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// O estabelecimento por defeito (o marcado como Defeito, senão o primeiro); null se não houver nenhum.
        /// </summary>
        public static Establecimento GetDefaultEntidade()
        {
            EstablecimentoList list = new EstablecimentoList(Sige3AppBase.Database);
            // The stored query decides between the marked default and the first row; this method
            // only takes the first result it returns.
            list.SelectRowDefault();
            return list.FirstOrDefault();
        }
    }
}
