using System;
using QuabeLor.Business.Menus;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    /// <summary>
    /// Plain holder for one menu copy request. Nothing is checked here, so Inicio may fall after
    /// Fim and any reference may be null.
    /// </summary>
    public class CopiaMenu
    {
        /// <summary>
        /// Menu a copiar
        /// </summary>
        public Menu Menu { get; set; }
        
        /// <summary>
        /// Periodo a copiar
        /// </summary>
        public Periodo Periodo { get; set; }
        
        /// <summary>
        /// Refeitorio
        /// </summary>
        public Refeitorio Refeitorio { get; set; }
        
        /// <summary>
        /// Data de inicio
        /// </summary>
        public DateTime Inicio { get; set; }
        
        /// <summary>
        /// Data de fim
        /// </summary>
        public DateTime Fim { get; set; }
    }
}
