/*
 * Maps the "Turma23p" table onto TurmaNormal, adding course, class-director, schedule and Alineas
 * text columns, a binary Comunica_EE and the Codigo_Ensino and Codigo_Escola codes. GetDisciplinas
 * reaches the matching JPMTurma23CicloDisciplina rows. It builds a text filter from the inherited
 * Ano and Turma and passes it to the DataBaseImport it is given, so both values should be set
 * before the call.
 */
using System;
using System.Collections.Generic;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
    [File("Turma23p")]
    public class JPMTurma23Ciclo : QuabeLor.Partners.JPM.Turmas.TurmaNormal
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
        private short _Codigo_Ensino;
        /// <summary>
        /// Backs Codigo_Escola. The field, property and column string differ only in case and
        /// underscore.
        /// </summary>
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
        [Field("Comunica_EE", typeof(byte[]))]
        public byte[] Comunica_EE
        {
            get { return _Comunica_EE; }
            set { _Comunica_EE = value; }
        }
        /// <summary>
        /// Int16 is the same type as short, which the Secundario class writes for this column.
        /// </summary>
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
        /// Returns whatever db.GetList yields for the filter. Nothing is cached on this object, so
        /// each call queries again.
        /// </summary>
        public List<Turmas.JPMTurma23CicloDisciplina> GetDisciplinas(DataBaseImport db)
        {
            // Ano goes in unquoted and Turma in single quotes, with any inner quote doubled and
            // null turned into ''. For example, Ano "7" and Turma "A'B" give: Ano=7 AND
            // Turma='A''B'.
            string filter = string.Format("Ano={0} AND Turma='{1}'", this.Ano, (this.Turma ?? string.Empty).Replace("'", "''"));
            return db.GetList<Turmas.JPMTurma23CicloDisciplina>(filter);
        }
    }
}
