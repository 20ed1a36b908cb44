/*
 * Lists classes by school-year name and class name and edits them in ivTurmas; ShowAll opens it
 * over the full TurmaList.
 */
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Turmas
{
    public class lvTurmas : ListViewer
    {
        public lvTurmas()
        {
            SetViewerType<ivTurmas>();
            Title = MioResources.Turmas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("AnoNome", MioResources.Ano, 30);
            AddColumn("Nome", MioResources.Nome, 70);
        }

        /// <summary>Uma turma nova é do ano lectivo em curso, como as que as importações criam (E360).</summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            // Database and AnoLectivoID are read from the application when the row is created, so
            // the school year in force at that moment is used.
            return new Turma(QuabeLor.Sige3.Business.Sige3AppBase.Database) { refAnoLectivo = QuabeLor.Sige3.Business.Sige3AppBase.AnoLectivoID };
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvTurmas, TurmaList>();
        }
    }
}
