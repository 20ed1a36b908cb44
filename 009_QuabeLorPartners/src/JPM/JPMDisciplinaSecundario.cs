/*
 * Holds one subject record for the "Discipse" File key. Sigla, Codigo and Descricao are plain
 * properties with no validation or defaults.
 */
using System;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
	/// <summary>
	/// Descrição resumida de JPMDisciplinaSecundario.
	/// </summary>
	[File("Discipse")]
    public class JPMDisciplinaSecundario
    {
        private String _Sigla;
        [Field("Sigla", 50)]
        public String Sigla
        {
            get { return this._Sigla; }
            set { this._Sigla = value; }
        }

        /// <summary>
        /// Codigo is also a column on InscricoesDiSecundario, declared with the same width.
        /// </summary>
        private String _Codigo;
        [Field("Codigo", 50)]
        public String Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }


        private String _Descricao;
        [Field("Descricao", 50)]
        public String Descricao
        {
            get { return this._Descricao; }
            set { this._Descricao = value; }
        }
    }
}
