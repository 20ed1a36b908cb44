using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores.Acessos
{
    /// <summary>
    /// Estado de acesso de um utilizador, pelos seus registos de acesso.
    /// </summary>
    public class UtilizadorAcessos : IUtilizador_Acessos
    {
        Utilizador _utilizador;

        public UtilizadorAcessos(Utilizador utilizador)
        {
            _utilizador = utilizador;
        }

        /// <summary>
        /// Está dentro quando o último acesso válido (entrada ou saída) foi uma entrada.
        /// </summary>
        public bool IsIn()
        {
            var l = new UtilizadorAcessoList(_utilizador.Database);
            l.SelectRowLastByUtlilizador(_utilizador.ID);
            return l.Count > 0 && l[0].InOut == AccessTypes.Entrada;
        }
    }
}
