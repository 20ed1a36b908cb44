/*
 * Loads room access records, either for one room or for one user, on the application-wide
 * database.
 */
using System;
using QuabeLor.Business.Salas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Acessos
{
    [Serializable]
    public class AcessoSalaList : tblAcessoSalaList<AcessoSala>
    {
        public AcessoSalaList() : base(Sige3AppBase.Database)
        {
        }

        public AcessoSalaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os acessos à sala, do mais recente para o mais antigo.
        /// </summary>
        public static AcessoSalaList GetBySala(Sala sala)
        {
            AcessoSalaList list = new AcessoSalaList();
            // sala must not be null, since its ID is read directly.
            list.SelectRowBySala(sala.ID);
            return list;
        }

        public static AcessoSalaList GetByUser(Utilizador user)
        {
            AcessoSalaList list = new AcessoSalaList();
            // The same holds for user: a null argument throws instead of giving an empty list,
            // unlike the inscription lists.
            list.SelectRowByUtilizador(user.ID);
            return list;
        }
    }
}
