using System;
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Histórico de cartões.
    /// </summary>
    [Serializable]
    public class CartaoHistoricoList : tblCartaoHistoricoList<CartaoHistorico>
    {
        public CartaoHistoricoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os números dos cartões que no histórico ficaram bloqueados, separados por vírgulas ("" sem nenhum).
        /// </summary>
        public string GetBloqueados()
        {
            var numeros = new List<string>();
            foreach (CartaoHistorico h in this)
                if (h.Estado == (int)CartaoEstados.Bloqueado && !numeros.Contains(h.cardnumber.ToString()))
                    numeros.Add(h.cardnumber.ToString());
            return string.Join(", ", numeros.ToArray());
        }

        /// <summary>
        /// Os números dos cartões de substituição do histórico, separados por vírgulas ("" sem nenhum).
        /// </summary>
        public string GetSubstituicao()
        {
            var numeros = new List<string>();
            foreach (CartaoHistorico h in this)
                if (h.Tipo == (int)CartaoTipoEnum.Impressao && !numeros.Contains(h.cardnumber.ToString()))
                    numeros.Add(h.cardnumber.ToString());
            return string.Join(", ", numeros.ToArray());
        }
    }
}
