/*
 * Lists Disciplina records in Sigla and Nome columns and opens each one in ivDisciplinas; ShowAll
 * is the way in.
 */
using System.Windows.Forms;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Disciplinas
{
    public class lvDisciplinas : ListViewer
    {
        public lvDisciplinas()
        {
            SetViewerType<ivDisciplinas>();
            Title = MioResources.Disciplinas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Sigla", MioResources.Sigla, 20);
            AddColumn("Nome", MioResources.Nome, 80);
        }

        public static DialogResult ShowAll()
        {
            // The type arguments send this call to the inherited generic ShowAll, so it does not
            // recurse into this method.
            return ShowAll<lvDisciplinas, DisciplinaList>();
        }
    }
}
