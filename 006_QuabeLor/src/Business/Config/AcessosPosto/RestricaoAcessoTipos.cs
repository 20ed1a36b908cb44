using System;

namespace QuabeLor.Business.Config.AcessosPosto
{
    /// <summary>
    /// A que se aplica uma restrição de consumo (textos enumRestricaoAcessoTipos*).
    /// </summary>
    public enum RestricaoAcessoTipos
    {
        Aplicacao = 0,
        Vending = 1,
        Copier = 2,
        Fotocopiadoras = Copier,
    }
}
