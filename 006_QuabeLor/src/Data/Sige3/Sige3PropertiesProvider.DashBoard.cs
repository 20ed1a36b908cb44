using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// Quantos utilizadores do tipo estão hoje dentro do local (o seu último acesso válido do dia ao local é uma entrada).
        /// </summary>
        public object AcessosUtilizadoresDentroByTipo(int tipo, long refLocal)
        {
            return GetFromSP("AcessosUtilizadoresDentroByTipo", tipo, refLocal);
        }

        /// <summary>
        /// O total dos carregamentos das contas do tipo feitos nos postos do estabelecimento no ano lectivo (decimal).
        /// </summary>
        public object CarregamentosByTipoContaEstabelecimento(int tipoConta, long refEstabelecimento, long refAnoLectivo)
        {
            return GetFromSP("CarregamentosByTipoContaEstabelecimento", tipoConta, refEstabelecimento, refAnoLectivo);
        }

        /// <summary>
        /// A soma dos saldos das contas do tipo dos utilizadores inscritos no estabelecimento no ano lectivo (decimal).
        /// </summary>
        public object SaldosByTipoContaEstabelecimento(int tipoConta, long refEstabelecimento, long refAnoLectivo)
        {
            return GetFromSP("SaldosByTipoContaEstabelecimento", tipoConta, refEstabelecimento, refAnoLectivo);
        }

        /// <summary>
        /// O total das vendas de hoje nos postos do estabelecimento pagas com o cartão (conta do utilizador) (decimal).
        /// </summary>
        public object VendasCartaoByEstabelecimento(long refEstabelecimento)
        {
            return GetFromSP("VendasCartaoByEstabelecimento", refEstabelecimento);
        }

        /// <summary>
        /// O total das vendas de hoje nos postos do estabelecimento pagas em numerário (decimal).
        /// </summary>
        public object VendasDinheiroByEstabelecimento(long refEstabelecimento)
        {
            return GetFromSP("VendasDinheiroByEstabelecimento", refEstabelecimento);
        }

        /// <summary>
        /// O numerário em caixa nos postos do estabelecimento: os pagamentos em numerário dos documentos ainda sem fecho
        /// de caixa (decimal).
        /// </summary>
        public object SaldosCaixaByEstabelecimento(long refEstabelecimento)
        {
            return GetFromSP("SaldosCaixaByEstabelecimento", refEstabelecimento);
        }
    }
}
