/*
 * Holds the links between one user and entities, loaded per user, and keeps the in-memory list in
 * step with the database. AddEntidade inserts the row first and adds it to the list only if the
 * insert reports at least one row. RemoveEntidade deletes the row first and drops it from the list
 * only if the delete succeeds.
 */
using System;
using QuabeLor.Business.Entidades;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Entidades
{
    /// <summary>
    /// As entidades de um utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadorEntidadeList : tblUtilizadorEntidadeList<UtilizadorEntidade>
    {
        public UtilizadorEntidadeList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A null user yields an empty list on the shared application database instead of failing.
        /// </summary>
        public static UtilizadorEntidadeList GetByUser(Utilizador user)
        {
            UtilizadorEntidadeList list = new UtilizadorEntidadeList(Sige3AppBase.Database);
            if (user != null)
                list.SelectRowByUtilizador(user.ID);
            return list;
        }

        /// <summary>
        /// Liga o utilizador à entidade, se ainda não estiver ligado.
        /// </summary>
        public bool AddEntidade(Entidade entidade, Utilizador user)
        {
            // Duplicates are checked only against rows already in this list, so it must hold the
            // user's links as GetByUser loads them. user must not be null, since its ID is read
            // without a check.
            if (entidade == null || Exists(x => x.refEntidade == entidade.ID))
                return false;
            UtilizadorEntidade ue = new UtilizadorEntidade(Database);
            ue.refUtilizador = user.ID;
            ue.refEntidade = entidade.ID;
            // On a failed insert the list is left unchanged and the caller only gets false.
            if (ue.Insert() <= 0)
                return false;
            Add(ue);
            return true;
        }

        /// <summary>
        /// Desliga o utilizador da entidade.
        /// </summary>
        public bool RemoveEntidade(Entidade entidade, Utilizador user)
        {
            if (entidade == null)
                return false;
            // Only the first matching link in this list is removed. A link that is in the database
            // but not loaded here isn't found.
            UtilizadorEntidade ue = Find(x => x.refEntidade == entidade.ID);
            if (ue == null || !ue.Delete())
                return false;
            Remove(ue);
            return true;
        }
    }
}
