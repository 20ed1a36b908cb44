/*
 * Bus settings kept as a ParameterClass. Its single parameter holds the Produto used for passes
 * and stays null until one is set.
 */
using System;
using QuabeLor.Applications.Configs;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros dos autocarros (MioApplication.SIGE.Autocarro.Params).
    /// </summary>
    public class Sige3AutocarroParameters : ParameterClass
    {
        private Produto _ProdutoPasse;

        [ParameterDescription("Produto do passe")]
        public Produto ProdutoPasse { get { return _ProdutoPasse; } set { _ProdutoPasse = value; } }
    }
}
