namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// Class records of the timetable export, read through the DTS field mapping. THOR writes the
    /// same file, so THOR's import reads it through this class too.
    /// </summary>
    [DTS.File("quabelor_turmas")]
    public class DcsTurma
    {
        string _Codigo;
        string _Abreviatura;
        string _Descritivo;
        string _Ano;
        [DTS.Field(0, 8)]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DTS.Field(1, 8)]
        public string Abreviatura
        {
            get { return string.IsNullOrEmpty(_Abreviatura) || _Abreviatura == "0" ? _Codigo : _Abreviatura; }
            set { _Abreviatura = value; }
        }
        [DTS.Field(2, 45)]
        public string Descritivo
        {
            get { return string.IsNullOrEmpty(_Descritivo) || _Descritivo == "0" ? Abreviatura : _Descritivo; }
            set { _Descritivo = value; }
        }
        [DTS.Field(3, 5)]
        public string Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        /// <summary>
        /// Text shown in the class pickers of the import wizards.
        /// </summary>
        public string Display
        {
            get { return Codigo + " - " + Descritivo; }
        }
    }
}
