/*
 * Attribute that attaches a description and four Bloquear settings to a property; all values are
 * fixed by the constructor and exposed read-only.
 */
using System;

namespace QuabeLor.Applications.Configs
{
    public class ParameterDescriptionAttribute : Attribute
    {
        private String _Description;
        private bool _BloquearAplicacao;
        private bool _BolquearPosto;
        private bool _BloquearOperador;
        private int _BloquearNovo;

        public String Description
        {
            get
            {
                return _Description;
            }
        }

        public bool BloquearAplicacao
        {
            get
            {
                return _BloquearAplicacao;
            }
        }

        public bool BolquearPosto
        {
            get
            {
                return _BolquearPosto;
            }
        }

        public bool BloquearOperador
        {
            get
            {
                return _BloquearOperador;
            }
        }

        public int BloquearNovo
        {
            get
            {
                return _BloquearNovo;
            }
        }

        /// <summary>
        /// Shorthand that leaves the three boolean Bloquear flags false and sets BloquearNovo to
        /// 1000.
        /// </summary>
        public ParameterDescriptionAttribute(String Description)
            : this(Description, false, false, false, 1000)
        {
        }

        /// <summary>
        /// Arguments are stored as given with no range check, so any int, negative included, is
        /// kept for BloquearNovo.
        /// </summary>
        public ParameterDescriptionAttribute(String Description, bool bloquearAplicacao, bool bolquearPosto, bool bloquearOperador, int bloquearNovo)
        {
            this._Description = Description;
            this._BloquearAplicacao = bloquearAplicacao;
            this._BolquearPosto = bolquearPosto;
            this._BloquearOperador = bloquearOperador;
            this._BloquearNovo = bloquearNovo;
        }
    }
}
