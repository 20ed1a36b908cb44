/*
 * Holds one enrolment record from the store named "Inscrrep" and can load that student's subject
 * enrolments. GetDisciplinas reads Curso, Turma and N_Processo from the current instance, so those
 * three must be set before it is called. It builds a text filter from them and passes the filter
 * to DataBaseImport.GetList. FormatCursoLiteral decides whether the course goes into the filter as
 * a number or as a quoted string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
    [File("Inscrrep")]
    public class InscricoesRecorrente : Inscricoes.InscricoesBase, Inscricoes.IInscricoes
    {
        private string _Curso;
        private string _Turma;
        private int _N_Processo;
        private short _N_Turma;
        private short _Inscricao;
        private string _Tipo_evento;
        private DateTime _Data_Evento;
        private string _Nova_Turma;
        private string _R_Final;
        private string _Obs_Final;
        private string _Regime;
        private string _Ocorrencias;
        private string _Obs;

        /// <summary>
        /// The base-type member Ano carries the course here: it maps to the "Curso" column, so code
        /// using InscricoesBase.Ano gets the course for this record.
        /// </summary>
        [Field("Curso", 50)]
        public override string Ano
        {
            get { return _Curso; }
            set { _Curso = value; }
        }

        [Field("Turma", 50)]
        public override string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        [Field("N_Processo", typeof(int))]
        public int N_Processo
        {
            get { return _N_Processo; }
            set { _N_Processo = value; }
        }

        [Field("N_Turma", typeof(short))]
        public short N_Turma
        {
            get { return _N_Turma; }
            set { _N_Turma = value; }
        }

        [Field("Inscricao", typeof(short))]
        public short Inscricao
        {
            get { return _Inscricao; }
            set { _Inscricao = value; }
        }

        [Field("Tipo_evento", 50)]
        public string Tipo_evento
        {
            get { return _Tipo_evento; }
            set { _Tipo_evento = value; }
        }

        [Field("Data_Evento", typeof(DateTime))]
        public DateTime Data_Evento
        {
            get { return _Data_Evento; }
            set { _Data_Evento = value; }
        }

        [Field("Nova_Turma", 50)]
        public string Nova_Turma
        {
            get { return _Nova_Turma; }
            set { _Nova_Turma = value; }
        }

        [Field("R_Final", 50)]
        public string R_Final
        {
            get { return _R_Final; }
            set { _R_Final = value; }
        }

        [Field("Obs_Final", 50)]
        public string Obs_Final
        {
            get { return _Obs_Final; }
            set { _Obs_Final = value; }
        }

        [Field("Regime", 50)]
        public string Regime
        {
            get { return _Regime; }
            set { _Regime = value; }
        }

        [Field("Ocorrencias", 50)]
        public string Ocorrencias
        {
            get { return _Ocorrencias; }
            set { _Ocorrencias = value; }
        }

        [Field("Obs", 50)]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; }
        }

        public List<InscricoesDiRecorrente> GetDisciplinas(DataBaseImport db)
        {
            // Turma is always quoted, with each apostrophe doubled and null turned into an empty
            // string, while N_Processo is an int and goes in bare. For example, Curso "12", Turma
            // "A'B" and N_Processo 7 give Curso=12 AND Turma='A''B' AND N_Processo=7.
            string WHERE = String.Format("Curso={0} AND Turma='{1}' AND N_Processo={2}", FormatCursoLiteral(this._Curso), (this._Turma ?? String.Empty).Replace("'", "''"), this._N_Processo);
            // The filter uses course, class and student number, so only this student's subject
            // enrolments in that class are returned.
            return db.GetList<InscricoesDiRecorrente>(WHERE);
        }

        private static string FormatCursoLiteral(string value)
        {
            decimal number;
            // NumberStyles.Float accepts surrounding spaces, a sign, a decimal point and an
            // exponent, so " 12 " becomes 12 and "1e2" becomes 100. The invariant culture keeps a
            // dot as the decimal point whatever the machine's settings.
            if (value != null && decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            // Anything that does not parse as a number, including null, is quoted with its
            // apostrophes doubled: "O'Brien" gives 'O''Brien' and null gives ''.
            return "'" + (value ?? String.Empty).Replace("'", "''") + "'";
        }
    }
}
