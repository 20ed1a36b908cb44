using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros do refeitório (MioApplication.SIGE.Refeitorio.Params).
    /// </summary>
    public class Sige3RefeitorioParameters : ParameterClass
    {
        private bool _ConsumoSemMarcacaoParaFacturacao;
        private List<long> _RefeitorioPostosControloAcessos = new List<long>();

        [ParameterDescription("Consumo sem marcação para facturação")]
        public bool ConsumoSemMarcacaoParaFacturacao { get { return _ConsumoSemMarcacaoParaFacturacao; } set { _ConsumoSemMarcacaoParaFacturacao = value; } }

        /// <summary>
        /// Os postos de controlo de acessos do refeitório.
        /// </summary>
        public List<long> RefeitorioPostosControloAcessos { get { return _RefeitorioPostosControloAcessos; } }


        private Produto _ProdutoSemMarcacao;

        [ParameterDescription("Produto dos consumos sem marcação")]
        public Produto ProdutoSemMarcacao { get { return _ProdutoSemMarcacao; } set { _ProdutoSemMarcacao = value; } }
    }
}
