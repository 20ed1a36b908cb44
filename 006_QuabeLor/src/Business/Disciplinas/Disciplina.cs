using System;
using System.Drawing;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Disciplinas
{
    /// <summary>
    /// Disciplina, com a sigla e as cores com que aparece nos horários.
    /// </summary>
    [Serializable]
    public class Disciplina : tblDisciplina
    {
        public Disciplina() : base(Sige3AppBase.Database)
        {
        }

        public Disciplina(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DisciplinaList(Database);
        }

        public Color ColorText
        {
            get { return Color.FromArgb(CorTexto); }
            set { CorTexto = value.ToArgb(); }
        }

        public Color ColorBack
        {
            get { return Color.FromArgb(CorFundo); }
            set { CorFundo = value.ToArgb(); }
        }

        public override string ToString()
        {
            return Nome;
        }

        public static Disciplina GetByID(Sige3Database database, long id)
        {
            Disciplina disciplina = new Disciplina(database);
            return disciplina.Select(id) ? disciplina : null;
        }

        /// <summary>
        /// A disciplina com este ExternalID; sem ela, grava uma nova com o nome e a sigla dados.
        /// </summary>
        public static Disciplina GetOrInsertByExternalID(Sige3Database database, string externalID, string nome, string sigla)
        {
            DisciplinaList list = new DisciplinaList(database);
            list.SelectByExternalID(externalID);
            if (list.Count > 0)
                return list[0];
            Disciplina disciplina = new Disciplina(database);
            disciplina.ExternalID = externalID;
            disciplina.Nome = nome;
            disciplina.Sigla = sigla;
            disciplina.Insert();
            return disciplina;
        }

        /// <summary>
        /// A disciplina com este E360ID; sem ela, grava uma nova com o nome e a sigla dados.
        /// </summary>
        public static Disciplina GetOrInsertByE360ID(Sige3Database database, string e360ID, string nome, string sigla)
        {
            DisciplinaList list = new DisciplinaList(database);
            list.LoadFromSP("tblDisciplina_SelectByE360ID", e360ID);
            if (list.Count > 0)
                return list[0];
            Disciplina disciplina = new Disciplina(database);
            disciplina.E360ID = e360ID;
            disciplina.Nome = nome;
            disciplina.Sigla = sigla;
            disciplina.Insert();
            return disciplina;
        }
    }
}
