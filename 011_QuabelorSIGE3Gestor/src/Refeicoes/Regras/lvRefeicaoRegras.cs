/*
 * Lists the meal rules with a single Nome column and uses ivRefeicaoRegras as the viewer for each
 * row. Deleting is both disabled and hidden, so this list can only add or edit rules.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Regras
{
    /// <summary>
    /// As regras das refeições; Novo e Editar abrem a regra (ivRefeicaoRegras).
    /// </summary>
    public class lvRefeicaoRegras : ListViewer
    {
        public lvRefeicaoRegras()
        {
            SetViewerType<ivRefeicaoRegras>();
            Title = MioResources.RefeicaoRegras;
            CanDelete = false;
            HideApagar = true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        /// <summary>
        /// Opens the list with RefeicaoRegraList as its data.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvRefeicaoRegras, RefeicaoRegraList>();
        }
    }
}
