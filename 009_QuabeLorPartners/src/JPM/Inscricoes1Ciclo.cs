/*
 * Holds one enrolment record from the store named "Inscr1p" as plain properties. Each property is
 * backed by a private field and tagged with the column name it maps to. The getters and setters
 * only read and write that field, so nothing is checked, trimmed or converted here. Ano and Turma
 * override members of InscricoesBase, so code that works through the base type or through
 * IInscricoes reads these two values.
 */
using System;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
    [File("Inscr1p")]
    public class Inscricoes1Ciclo : Inscricoes.InscricoesBase, Inscricoes.IInscricoes
    {
        private string _Ano;
        private string _Turma;
        private int _N_Processo;
        private short _N_Turma;
        private short _Inscricao;
        private string _Obs_Final;
        private string _R_Final;
        private string _Tipo_Evento;
        private DateTime _Data_Evento;
        private string _Obs;
        private string _Ocorrencias;

        /// <summary>
        /// Ano is kept as a string although its attribute gives short as the column type, so any
        /// conversion between the two happens outside this class.
        /// </summary>
        [Field("Ano", typeof(short))]
        public override string Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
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

        [Field("Obs_Final", 50)]
        public string Obs_Final
        {
            get { return _Obs_Final; }
            set { _Obs_Final = value; }
        }

        [Field("R_Final", 50)]
        public string R_Final
        {
            get { return _R_Final; }
            set { _R_Final = value; }
        }

        [Field("Tipo_Evento", 50)]
        public string Tipo_Evento
        {
            get { return _Tipo_Evento; }
            set { _Tipo_Evento = value; }
        }

        /// <summary>
        /// Data_Evento is a value type, so a record that never sets it holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        [Field("Data_Evento", typeof(DateTime))]
        public DateTime Data_Evento
        {
            get { return _Data_Evento; }
            set { _Data_Evento = value; }
        }

        [Field("Obs", 50)]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; }
        }

        [Field("Ocorrencias", 50)]
        public string Ocorrencias
        {
            get { return _Ocorrencias; }
            set { _Ocorrencias = value; }
        }
    }
}
