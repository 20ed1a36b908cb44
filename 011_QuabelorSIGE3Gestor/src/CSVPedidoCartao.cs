/*
 * Builds flat records of card-request lines, taking values from a CartaoPedidoLinha and its
 * attached user, and keeps them in a list that can be searched by card number.
 * LoadCSVPedidoCartaoLine copies the line's ID, type and expiry date, plus the card number given
 * by the caller. When a user is loaded, it also copies the user's name, first class, group and
 * process number. The LF subclass calls the base first and then adds the user's code. Any value
 * the source lacks is left as it was, so on a new object it stays null.
 */
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// List of request rows with a linear lookup by card number.
    /// </summary>
    public class CSVPedidoCartaoList : List<CSVPedidoCartao>
    {
        /// <summary>
        /// Scans from index 0 and returns the first row whose CardNumber equals cardNumber, or -1
        /// when nothing matches or the list is empty. The int argument is widened to long for the
        /// comparison, so 12 matches a row holding 12L.
        /// </summary>
        public int IndexOfCardNumber(int cardNumber)
        {
            for (int i = 0; i < Count; i++)
            {
                var item = this[i];
                if (item.CardNumber == cardNumber)
                    return i;
            }
            return -1;
        }
    }
    public class CSVPedidoCartao
    {
        private string _cardSerial;
        public string CardSerial
        {
            get { return _cardSerial; }
            set { _cardSerial = value; }
        }
        private long _cardNumber;
        public long CardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }
        private long _pedidoID;
        public long PedidoID
        {
            get { return _pedidoID; }
            set { _pedidoID = value; }
        }
        private string _utilizadorNome;
        public string UtilizadorNome
        {
            get { return _utilizadorNome; }
            set { _utilizadorNome = value; }
        }
        private CartaoTipoEnum _tipo;
        public CartaoTipoEnum Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        private string _numProcesso;
        public string NumProcesso
        {
            get { return _numProcesso; }
            set { _numProcesso = value; }
        }
        private string _ano; //for data if available
        public string Ano
        {
            get { return _ano; }
            set { _ano = value; }
        }
        private string _turma; //for data if available
        public string Turma
        {
            get { return _turma; }
            set { _turma = value; }
        }
        private string _categoria; //for data if available
        public string Categoria
        {
            get { return _categoria; }
            set { _categoria = value; }
        }
        private string _dataValidade; //yyyy-mm-dd
        public string DataValidade
        {
            get { return _dataValidade; }
            set { _dataValidade = value; }
        }
        private string _smio;
        public string SMIO
        {
            get { return _smio; }
            set { _smio = value; }
        }

        /// <summary>
        /// Fills this row from item. The card number comes from the caller, not from the line. The
        /// method is virtual so subclasses can add values after the common ones are set.
        /// </summary>
        public virtual void LoadCSVPedidoCartaoLine(CartaoPedidoLinha item, long cardNumber)
        {
            // Name, year, class and group need both a positive refUtilizador and a loaded
            // Utilizador. If either is missing, UtilizadorNome, Ano, Turma and Categoria keep
            // their previous values.
            if (item.refUtilizador > 0 && item.Utilizador != null)
            {
                UtilizadorNome = item.Utilizador.NomeCompleto;
            }
            PedidoID = item.CartaoPedidoLinhaID;
            Tipo = item.Tipo;
            CardNumber = cardNumber;
            if (item.refUtilizador > 0 && item.Utilizador != null)
            {
                // Only the user's first class is used, so any others are ignored. With no classes,
                // Ano and Turma stay unset.
                if (item.Utilizador.Turmas.Count > 0)
                {
                    Ano = item.Utilizador.Turmas[0].AnoNome;
                    Turma = item.Utilizador.Turmas[0].Nome;
                }
                Categoria = item.Utilizador.GrupoNome;
            }
            // This check needs only a loaded user, not a positive refUtilizador. A process number
            // of 0 counts as absent and leaves NumProcesso unset.
            if (item.Utilizador != null && item.Utilizador.Processo != 0)
                NumProcesso = item.Utilizador.Processo.ToString();
            // Formatted as a four-digit year, zero-padded month and zero-padded day, joined by
            // hyphens. This runs whatever the user checks above decided.
            DataValidade = string.Format("{0:yyyy-MM-dd}",item.DataValidade);
        }
    }
    /// <summary>
    /// Row variant that also carries the user's code.
    /// </summary>
    public class CSVPedidoCartaoLF : CSVPedidoCartao
    {
        private string _codigo;
        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// The base load runs first, so Codigo is added on top of the common values. A null or
        /// empty user code leaves Codigo unset.
        /// </summary>
        public override void LoadCSVPedidoCartaoLine(CartaoPedidoLinha item, long cardNumber)
        {
            base.LoadCSVPedidoCartaoLine(item, cardNumber);
            if (item.Utilizador != null && !string.IsNullOrEmpty(item.Utilizador.Codigo))
                Codigo = item.Utilizador.Codigo;
        }
    }
}
