/*
 * Maps the "Turmarep" table onto TurmaNormal with a coordinator, schedule, three Alineas texts, a
 * binary Comunica_EE, Codigo_Ensino and Codigo_Escola. There is no separate Curso property.
 * Instead the inherited Ano value carries the "Curso" column, and GetDisciplinas matches
 * JPMTurmaRecorrenteDisciplina rows on Curso and Turma through the supplied DataBaseImport.
 */
using System;
using System.Collections.Generic;
using QuabeLor.DTS;
using QuabeLor.Partners.JPM.Turmas.Disciplina;
namespace QuabeLor.Partners.JPM
{
    [File("Turmarep")]
    public class JPMTurmaRecorrente : QuabeLor.Partners.JPM.Turmas.TurmaNormal
    {
        private string _Coordenador;
        private string _Horario_Atendimento;
        private string _Alineas_1P;
        private string _Alineas_2P;
        private string _Alineas_3P;
        private byte[] _Comunica_EE;
        private Int16 _Codigo_Ensino;
        private string _codigoescola;
        /// <summary>
        /// Hides Ano with a property tagged "Curso" that reads and writes base.Ano. Through either
        /// reference type, the same stored string is seen.
        /// </summary>
        [Field("Curso", 50)]
        public new string Ano
        {
            get { return base.Ano; }
            set { base.Ano = value; }
        }
        [Field("Coordenador", 50)]
        public string Coordenador
        {
            get { return _Coordenador; }
            set { _Coordenador = value; }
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
        /// Uses "Curso=" where the sibling classes use "Ano=", pairing the Curso-tagged Ano with
        /// the Curso column.
        /// </summary>
        public List<JPMTurmaRecorrenteDisciplina> GetDisciplinas(DataBaseImport db)
        {
            // Turma has inner quotes doubled and null becomes ''. For example, Ano "2" and Turma
            // "R1" give: Curso=2 AND Turma='R1'.
            string filter = string.Format("Curso={0} AND Turma='{1}'", this.Ano, (this.Turma ?? string.Empty).Replace("'", "''"));
            return db.GetList<JPMTurmaRecorrenteDisciplina>(filter);
        }
    }
}
