/*
 * Shows the documents that one ContabProc ignored, in Descricao and Valor columns.
 * ShowByProcessamento supplies the rows, and the constructor registers no item viewer before
 * calling HideAll.
 */
using System.Windows.Forms;
using QuabeLor.Business.Contabilidade.Processamento;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Contabilidade.DocsIgnorados
{
    /// <summary>
    /// Lista dos documentos que um processamento ignorou (os das séries para ignorar), com descrição e valor.
    /// </summary>
    public class lvContabilidadeProcessamentoDocIgnorados : ListViewer
    {
        public lvContabilidadeProcessamentoDocIgnorados()
        {
            Title = MioResources.Doc_Ignorados;
            Action = Securities.Financeiro.Processamentos.ProcessContabilistico;
            HideAll();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Descricao", MioResources.Descricao, 50);
            AddColumn("Valor", MioResources.Valor, 50);
        }

        public static DialogResult ShowByProcessamento(ContabProc p)
        {
            // The lambda reads p.DocumentosIgnorados when the viewer calls it, not when
            // ShowByProcessamento runs, so it sees the collection as it stands at load time.
            return ListViewer.Show<lvContabilidadeProcessamentoDocIgnorados>(() => p.DocumentosIgnorados);
        }
    }
}
