/*
 * Holds one enrolment record from the store named "Inscrsep" as plain properties, each backed by a
 * private field and tagged with its column name. Its columns match Inscricoes23Ciclo, except that
 * the string Pat replaces the bool Exame. The getters and setters only read and write the field,
 * with nothing checked or converted. Ano and Turma override InscricoesBase members reached through
 * IInscricoes.
 */
using System;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
    [File("Inscrsep")]
    public class InscricoesSecundario : Inscricoes.InscricoesBase, Inscricoes.IInscricoes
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
        private string _Pat;

        /// <summary>
        /// As in Inscricoes23Ciclo, only Ano, Turma and N_Processo use VariableFieldName with the
        /// store name repeated. Here, however, the column type for Ano is short rather than string,
        /// while the property still keeps a string.
        /// </summary>
        [VariableFieldName("Inscrsep", "Ano", typeof(short))]
        public override string Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        [VariableFieldName("Inscrsep", "Turma", 50)]
        public override string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        [VariableFieldName("Inscrsep", "N_Processo", typeof(int))]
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
        /// Spelled Tipo_evento with a lower-case e, as in Inscricoes23Ciclo and
        /// InscricoesRecorrente, so name-based lookups must match this spelling.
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

        /// <summary>
        /// Pauta is a short, so it defaults to 0 when the record does not set it.
        /// </summary>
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

        [Field("Pat", 50)]
        public string Pat
        {
            get { return _Pat; }
            set { _Pat = value; }
        }
    }
}
