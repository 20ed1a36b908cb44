/*
 * Maps the "Turmaprp" table onto TurmaNormal with the same extra columns as the 2nd/3rd-cycle
 * class: course, director, schedule, five Alineas texts, a binary Comunica_EE, Codigo_Ensino and
 * Codigo_Escola. GetDisciplinas links a loaded class to its JPMTurmaProfissionalDisciplina rows.
 * It builds a filter from the inherited Ano and Turma and hands it to the supplied DataBaseImport,
 * so those two values decide which rows come back.
 */
using System;
using System.Collections.Generic;
using QuabeLor.DTS;
using QuabeLor.Partners.JPM.Turmas.Disciplina;
namespace QuabeLor.Partners.JPM
{
    [File("Turmaprp")]
    public class JPMTurmaProfissional : QuabeLor.Partners.JPM.Turmas.TurmaNormal
    {
        private string _Curso;
        private string _Director_Turma;
        private string _Horario_Atendimento;
        private string _Alineas_1P;
        private string _Alineas_2P;
        private string _Alineas_3P;
        private string _Alineas_PG;
        private string _Alineas_RF;
        private byte[] _Comunica_EE;
        /// <summary>
        /// Declared as Int16, matching the typeof(Int16) in its Field attribute.
        /// </summary>
        private Int16 _Codigo_Ensino;
        private string _codigoescola;

        [Field("Curso", 50)]
        public string Curso
        {
            get { return _Curso; }
            set { _Curso = value; }
        }
        [Field("Director_Turma", 50)]
        public string Director_Turma
        {
            get { return _Director_Turma; }
            set { _Director_Turma = value; }
        }
        [Field("Horario_Atendimento", 50)]
        public string Horario_Atendimento
        {
            get { return _Horario_Atendimento; }
            set { _Horario_Atendimento = value; }
        }
        [Field("Alineas_1P", 50)]
        public string Alineas_1P
        {
            get { return _Alineas_1P; }
            set { _Alineas_1P = value; }
        }
        [Field("Alineas_2P", 50)]
        public string Alineas_2P
        {
            get { return _Alineas_2P; }
            set { _Alineas_2P = value; }
        }
        [Field("Alineas_3P", 50)]
        public string Alineas_3P
        {
            get { return _Alineas_3P; }
            set { _Alineas_3P = value; }
        }
        [Field("Alineas_PG", 50)]
        public string Alineas_PG
        {
            get { return _Alineas_PG; }
            set { _Alineas_PG = value; }
        }
        [Field("Alineas_RF", 50)]
        public string Alineas_RF
        {
            get { return _Alineas_RF; }
            set { _Alineas_RF = value; }
        }
        /// <summary>
        /// Stored as a raw byte array with no copying, so a caller that changes the array after
        /// assigning it also changes what this object returns.
        /// </summary>
        [Field("Comunica_EE", typeof(byte[]))]
        public byte[] Comunica_EE
        {
            get { return _Comunica_EE; }
            set { _Comunica_EE = value; }
        }
        [Field("Codigo_Ensino", typeof(Int16))]
        public Int16 Codigo_Ensino
        {
            get { return _Codigo_Ensino; }
            set { _Codigo_Ensino = value; }
        }
        [Field("Codigo_Escola", 50)]
        public string Codigo_Escola
        {
            get { return _codigoescola; }
            set { _codigoescola = value; }
        }

        /// <summary>
        /// Each call builds a fresh filter and list. The method keeps no state, so later changes to
        /// Ano or Turma affect later calls.
        /// </summary>
        public List<JPMTurmaProfissionalDisciplina> GetDisciplinas(DataBaseImport db)
        {
            // Turma is escaped by doubling single quotes, and a null Turma becomes empty. Ano is
            // inserted as-is. For example, Ano "10" and a null Turma give: Ano=10 AND Turma=''.
            string filter = string.Format("Ano={0} AND Turma='{1}'",this.Ano,(this.Turma ?? string.Empty).Replace("'", "''"));
            return db.GetList<JPMTurmaProfissionalDisciplina>(filter);
        }

    }
}
