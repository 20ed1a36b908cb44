/*
 * Typed list of ArtigoApoio rows; the parameterless constructor uses Sige3AppBase.Database.
 * GetByUser builds the list on the user's own database and fills it through SelectByUtilizador
 * with the user's ID.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.ArtigosApoio
{
    [Serializable]
    public class ArtigoApoioList : tblUtilizadorArtigosApoioList<ArtigoApoio>
    {
        public ArtigoApoioList() : base(Sige3AppBase.Database)
        {
        }

        public ArtigoApoioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os artigos de apoio do utilizador (de todos os anos).
        /// </summary>
        public static ArtigoApoioList GetByUser(Utilizador utilizador)
        {
            ArtigoApoioList l = new ArtigoApoioList(utilizador.Database);
            l.SelectByUtilizador(utilizador.ID);
            return l;
        }
    }
}
