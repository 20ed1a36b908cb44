/*
 * Loads cards by number, state, type or user and runs bulk actions over the cards loaded. Static
 * getters build a list on Sige3AppBase.Database and fill it. Instance methods fill this list or
 * act on it, so Libertar, Activar and GetHistoricoList only touch cards already loaded. A "free"
 * filter is applied either by a dedicated selector or in memory after loading.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Lista de cartões.
    /// </summary>
    [Serializable]
    public class CartaoList : tblCartaoList<Cartao>
    {
        public CartaoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public CartaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Plain alias of SelectRowByCardNumber.
        /// </summary>
        public void SelectByCardNumber(long CardNumber)
        {
            SelectRowByCardNumber(CardNumber);
        }

        public void SelectRowByCardNumber(long CardNumber)
        {
            LoadFromSP("tblCartao_SelectRowByCardNumber", CardNumber);
        }

        /// <summary>
        /// Por número, incluindo os apagados.
        /// </summary>
        public void SelectRowByCardNumberForced(long CardNumber)
        {
            // A separate procedure from the normal lookup, so each caller chooses whether deleted
            // cards appear.
            LoadFromSP("tblCartao_SelectRowByCardNumberForced", CardNumber);
        }

        public void SelectRowByEstado(CartaoEstados Estado)
        {
            // The enum reaches the procedure as its int value.
            LoadFromSP("tblCartao_SelectRowByEstado", (int)Estado);
        }

        public static CartaoList GetAll()
        {
            CartaoList l = new CartaoList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        public static CartaoList GetByUserID(long UtilizadorID)
        {
            CartaoList l = new CartaoList(Sige3AppBase.Database);
            l.SelectRowByUtilizadorID(UtilizadorID);
            return l;
        }

        public static CartaoList GetByUser(Utilizador u)
        {
            // A null user gives a new list without a query instead of an exception.
            return u == null ? new CartaoList(Sige3AppBase.Database) : GetByUserID(u.ID);
        }

        /// <summary>
        /// Cartões livres (sem utilizador) do tipo dado.
        /// </summary>
        public static CartaoList GetByTipo(int tipo)
        {
            CartaoList l = new CartaoList(Sige3AppBase.Database);
            // The filter to free cards happens in the selector, so tipo alone is passed.
            l.SelectRowFreeByTipo(tipo);
            return l;
        }

        public static CartaoList SelectByCartaoEstado(CartaoEstados estado)
        {
            CartaoList l = new CartaoList(Sige3AppBase.Database);
            l.SelectRowByEstado(estado);
            return l;
        }

        /// <summary>
        /// Cartões livres (sem utilizador) no estado dado.
        /// </summary>
        public static CartaoList GetAllFreeByEstado(CartaoEstados estado)
        {
            CartaoList l = SelectByCartaoEstado(estado);
            // Loads every card in that state, then drops in memory the ones whose IsFree is false.
            l.RemoveAll(p => !p.IsFree);
            return l;
        }

        /// <summary>
        /// O número seguinte ao maior número de cartão já usado (1 na tabela vazia).
        /// </summary>
        public static long DefaultCardNumber()
        {
            object o = Sige3AppBase.Database.MioDatabase.ExecuteScalar("tblCartao_MaxCardNumber", new object[0]);
            // With no cards the scalar is null or DBNull and counts as 0, giving 1; with a highest
            // number of 41 the result is 42.
            return (o == null || o is DBNull ? 0 : Convert.ToInt64(o)) + 1;
        }

        /// <summary>
        /// O histórico dos cartões da lista.
        /// </summary>
        public CartaoHistoricoList GetHistoricoList()
        {
            CartaoHistoricoList historico = new CartaoHistoricoList(Database);
            // One history query per card, appended in the list's order; an empty list gives an
            // empty history.
            foreach (Cartao c in this)
            {
                CartaoHistoricoList h = new CartaoHistoricoList(Database);
                h.SelectRowByCartao(c.ID);
                historico.AddRange(h);
            }
            return historico;
        }

        /// <summary>
        /// Retira os cartões aos utilizadores (ficam livres).
        /// </summary>
        public bool Libertar()
        {
            bool ok = true;
            foreach (Cartao c in this)
            {
                // Clearing refUtilizador and setting Estado to Activo makes the card free again;
                // each card is saved by its own Update.
                c.refUtilizador = 0;
                c.Estado = CartaoEstados.Activo;
                // &= does not short-circuit, so Update runs for every card even after a failure:
                // with three cards and the second failing, the result is false but the first and
                // third are saved.
                ok &= c.Update();
            }
            return ok;
        }

        public bool Activar()
        {
            bool ok = true;
            // Same rule as Libertar: every card is tried, and false means at least one Activar
            // failed.
            foreach (Cartao c in this) ok &= c.Activar();
            return ok;
        }

        /// <summary>
        /// Os cartões do utilizador.
        /// </summary>
        public void SelectByUtilizador(Utilizador u)
        {
            // With a null user nothing is loaded and the list keeps whatever it already held.
            if (u != null) SelectRowByUtilizadorID(u.ID);
        }
    }
}
