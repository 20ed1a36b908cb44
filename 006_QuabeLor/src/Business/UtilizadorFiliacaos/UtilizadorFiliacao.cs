using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.UtilizadorFiliacaos
{
    /// <summary>
    /// Filiação de um utilizador: os dados do pai e da mãe (o código postal em duas partes, NNNN e NNN).
    /// </summary>
    [Serializable]
    public class UtilizadorFiliacao : tblUtilizadorFiliacao
    {
        public UtilizadorFiliacao() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorFiliacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorFiliacaoList(Database);
        }

        /// <summary>
        /// O código postal do pai inteiro ("NNNN-NNN").
        /// </summary>
        public string CodigoPostalPai
        {
            get { return Juntar(PaiCodPostal, PaiCodPostal2); }
            set { string a, b; Separar(value, out a, out b); PaiCodPostal = a; PaiCodPostal2 = b; }
        }

        /// <summary>
        /// O código postal da mãe inteiro ("NNNN-NNN").
        /// </summary>
        public string CodigoPostalMae
        {
            get { return Juntar(MaeCodPostal, MaeCodPostal2); }
            set { string a, b; Separar(value, out a, out b); MaeCodPostal = a; MaeCodPostal2 = b; }
        }

        static string Juntar(string codigo, string extensao)
        {
            return string.IsNullOrEmpty(extensao) ? codigo : codigo + "-" + extensao;
        }

        static void Separar(string valor, out string codigo, out string extensao)
        {
            int i = valor == null ? -1 : valor.IndexOf('-');
            codigo = i < 0 ? valor : valor.Substring(0, i);
            extensao = i < 0 ? "" : valor.Substring(i + 1);
        }

        public static UtilizadorFiliacao GetByID(long id)
        {
            UtilizadorFiliacao f = new UtilizadorFiliacao(Sige3AppBase.Database);
            return f.Select(id) ? f : null;
        }
    }
}
