using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// O maior número de processo dos utilizadores (0 sem utilizadores); o próximo é este mais um.
        /// </summary>
        /// <summary>
        /// O último acesso registado pelo posto passa para o local do ponto de acesso; devolve o seu ID (null sem
        /// nenhum).
        /// </summary>
        public object AlterLasAccessPonto(long refAcessoPonto, long refPosto)
        {
            return GetFromSP("AlterLasAccessPonto", refAcessoPonto, refPosto);
        }

        public object UtilizadorMaxProcesso()
        {
            return GetFromSP("UtilizadorMaxProcesso");
        }

        /// <summary>
        /// O número seguinte dos códigos de aluno "N.AA" do ano corrente (AA: os dois últimos algarismos do ano), um
        /// int; null quando ainda não há nenhum.
        /// </summary>
        public object GetCodigo()
        {
            return GetFromSP("GetCodigo");
        }

        /// <summary>
        /// O último saldo SIGA guardado do utilizador (null sem registo).
        /// </summary>
        public object SaldoSIGA(long refUtilizador)
        {
            return GetFromSP("SaldoSIGA", refUtilizador);
        }

        /// <summary>
        /// Os pontos que o documento deu ao utilizador (DBNull sem nenhum).
        /// </summary>
        public object GetPontosOferta(long refDocumento)
        {
            return GetFromSP("GetPontosOferta", refDocumento);
        }

        /// <summary>
        /// Os pontos que o documento gastou, negativos (DBNull sem nenhum).
        /// </summary>
        public object GetPontosDesconto(long refDocumento)
        {
            return GetFromSP("GetPontosDesconto", refDocumento);
        }
    }
}
