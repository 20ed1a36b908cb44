/*
 * Typed list of the face records registered for a user, loaded on the database the caller passes.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BUtilizadorFace.
    /// </summary>
    [Serializable]
    public class BUtilizadorFaceList : tblBUtilizadorFaceList<BUtilizadorFace>
    {
        public BUtilizadorFaceList() : base(Sige3AppBase.Database)
        {
        }

        public BUtilizadorFaceList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As caras registadas do utilizador.
        /// </summary>
        public static BUtilizadorFaceList SelectByUtilizador(Sige3Database database, Utilizador utilizador)
        {
            // utilizador must not be null, since its ID is read; the list is bound to the database
            // passed in, not the application default.
            var l = new BUtilizadorFaceList(database);
            l.SelectByUtilizador(utilizador.ID);
            return l;
        }
    }
}
