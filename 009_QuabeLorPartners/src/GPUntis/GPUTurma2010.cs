/*
 * Binds class records of file GPU003 to Field attributes by hiding the GPUTurma properties with
 * new ones that fill in defaults. Descricao falls back to TurmaID, and Ano falls back to the
 * leading digits of Descricao, so reading Ano can fill Descricao first. Each fallback is written
 * back into the base property, so the first read changes stored state.
 */
using System;
using QuabeLor.DTS;
using QuabeLor.Partners.DCS;
using QuabeLor.Partners.JPUntis.DataClasses;

namespace QuabeLor.Partners.GPUntis
{
    [File("GPU003")]
    public class GPUTurma2010 : GPUTurma
    {
        #region ▪▪▪▪▪▪ > JPUntis Propriedades

        [Field(0, 5)]
        public new string TurmaID
        {
            get
            {
                return base.TurmaID;
            }
            set
            {
                base.TurmaID = value;
            }
        }

        [Field(1, 100)]
        public new string Descricao
        {
            get
            {
                if (String.IsNullOrEmpty(base.Descricao) || base.Descricao == "0")
                    base.Descricao = base.TurmaID;

                return base.Descricao;
            }
            set
            {
                base.Descricao = value;
            }
        }

        [Field(2, 5)]
        public new string Ano
        {
            get
            {
                if (String.IsNullOrEmpty(base.Ano) || base.Ano == "0")
                    base.Ano = TryParseAno(Descricao);

                return base.Ano;
            }
            set
            {
                base.Ano = value;
            }
        }

        public new string TurmaEDesricao
        {
            get
            {
                // When _NomeComposto is false the text is built fresh, e.g. TurmaID "5A" with an
                // empty Descricao gives "5A 5A", because Descricao has already fallen back to the
                // ID.
                if (_NomeComposto)
                    return base.TurmaEDesricao;
                else
                    return TurmaID + " " + Descricao;
            }
            set
            {
                base.TurmaEDesricao = value;
            }
        }

        #endregion

        #region ▪▪▪▪▪▪ > JPUntis Métodos Internos

        //Converte texto para carcteres numéricos 
        private string TryParseAno(string _Descricao)
        {
            // Collects digits only until the first non-digit, e.g. "10ºA" gives "10" and "A10"
            // gives "0"; "0" is returned when no leading digit exists, which the Ano getter treats
            // as still unset.
            string AnoTurma = "";

            for (int i = 0; i < _Descricao.Length; i++)
            {
                if (Char.IsDigit(_Descricao[i]))
                    AnoTurma += _Descricao[i].ToString();
                else
                    break;
            }

            if (String.IsNullOrEmpty(AnoTurma))
                AnoTurma = "0";

            return AnoTurma;
        }

        #endregion

        /// <summary>
        /// Going through the Descricao getter means ToString also triggers and stores the TurmaID
        /// fallback.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }

    }
}
