/*
 * Holds one enrolment record from the store named "Inscr23p" as plain get/set properties. It has
 * the columns of Inscricoes1Ciclo plus Nova_Turma, Pauta and Exame. Each property only reads and
 * writes its private field, and nothing is validated or converted. Ano and Turma override
 * InscricoesBase members, so callers using the base type or IInscricoes see these values.
 */
using System;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
    [File("Inscr23p")]
    public class Inscricoes23Ciclo : Inscricoes.InscricoesBase, Inscricoes.IInscricoes
    {
        private string _Ano;
        private string _Turma;
        private int _N_Processo;
        private short _N_Turma;
        private short _Inscricao;
        private string _Tipo_evento;
        private DateTime _Data_Evento;
        private string _Nova_Turma;
        private string _R_Final;
        private string _Obs_Final;
        private short _Pauta;
        private string _Ocorrencias;
        private string _Obs;
        private bool _Exame;

        /// <summary>
        /// Only Ano, Turma and N_Processo carry VariableFieldName with the store name "Inscr23p"
        /// repeated, and the other properties use Field. Here the column type for Ano is given as
        /// string, while Inscricoes1Ciclo and InscricoesOutros give short for the same property.
        /// </summary>
        [VariableFieldName("Inscr23p", "Ano", typeof(string))]
        public override string Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        [VariableFieldName("Inscr23p", "Turma", 50)]
        public override string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        [VariableFieldName("Inscr23p", "N_Processo", typeof(int))]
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

        /// <summary>
        /// The property and column are spelled Tipo_evento with a lower-case e, unlike Tipo_Evento
        /// in Inscricoes1Ciclo and InscricoesOutros, so code that matches names across these
        /// classes must not assume one spelling.
        /// </summary>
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

        [Field("Pauta", typeof(short))]
        public short Pauta
        {
            get { return _Pauta; }
            set { _Pauta = value; }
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

        /// <summary>
        /// Exame is a bool and defaults to false when the record does not set it.
        /// </summary>
        [Field("Exame", typeof(bool))]
        public bool Exame
        {
            get { return _Exame; }
            set { _Exame = value; }
        }
    }
}
