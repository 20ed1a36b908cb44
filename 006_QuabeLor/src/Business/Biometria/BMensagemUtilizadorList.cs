/*
 * Loads a user's personal messages, either by user through the generated selector or by change
 * date through a stored procedure.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BMensagemUtilizador.
    /// </summary>
    [Serializable]
    public class BMensagemUtilizadorList : tblBMensagemUtilizadorList<BMensagemUtilizador>
    {
        public BMensagemUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public BMensagemUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Uses Sige3AppBase.Database regardless of the caller's database; id is the user's ID.
        /// </summary>
        public static BMensagemUtilizadorList GetByUtilizador(long id)
        {
            BMensagemUtilizadorList l = new BMensagemUtilizadorList(Sige3AppBase.Database);
            l.SelectRowByUtilizador(id);
            return l;
        }

        /// <summary>
        /// As mensagens pessoais alteradas depois de de e até ate.
        /// </summary>
        public void SelectByData(DateTime de, DateTime ate)
        {
            // The procedure receives de and then ate, in that order, so swapping the arguments
            // swaps the bounds of the window.
            LoadFromSP("tblBMensagemUtilizador_SelectByData", de, ate);
        }
    }
}
