/*
 * Describes one disciplina stored through DTS as six fields, with getters that fill gaps in the
 * raw data. A missing name falls back to the abbreviation and a missing abbreviation falls back to
 * the code. The colour string is turned into a Color.
 */
using System.IO;
using System.Drawing;
namespace QuabeLor.Partners.DCS
{
    [DTS.File("quabelor_disciplinas")]
    public class DcsDisciplina
    {
        string _Codigo;
        string _Abreviatura;
        string _NomeCompleto;
        string _CorAsString;
        string _Carga;
        bool _IsCargo;
        [DTS.Field(0, 8)]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DTS.Field(1, 3)]
        public string Abreviatura
        {
            get
            {
                // An empty value or "0" counts as absent, so NomeCompleto can end up returning
                // Codigo through this getter.
                if (string.IsNullOrEmpty(_Abreviatura) || _Abreviatura == "0")
                    return _Codigo;
                else
                    return _Abreviatura;
            }
            set { _Abreviatura = value; }
        }
        [DTS.Field(2, 45)]
        public string NomeCompleto
        {
            get
            {
                if (string.IsNullOrEmpty(_NomeCompleto) || _NomeCompleto == "0")
                    return Abreviatura;
                else
                    return _NomeCompleto;
            }
            set { _NomeCompleto = value; }
        }
        [DTS.Field(3, 12)]
        public string CorAsString
        {
            get { return _CorAsString; }
            set { _CorAsString = value; }
        }
        [DTS.Field(4, 20)]
        public string Carga
        {
            get { return _Carga; }
            set { _Carga = value; }
        }
        [DTS.Field(5, typeof(bool))]
        public bool IsCargo
        {
            get { return _IsCargo; }
            set { _IsCargo = value; }
        }

        public Color Cor
        {
            get
            {
                // The string is parsed as a signed ARGB integer with the alpha in the top byte, so
                // "255" yields a fully transparent blue; non-numeric text throws FormatException.
                if (string.IsNullOrEmpty(_CorAsString))
                    return Color.Blue;
                else
                    return Color.FromArgb(int.Parse(_CorAsString));
            }
        }
    }
}
