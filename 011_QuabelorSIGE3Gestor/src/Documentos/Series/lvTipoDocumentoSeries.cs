using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Documentos.Series
{
    /// <summary>
    /// Numbering series of one document type (read only).
    /// </summary>
    public class lvTipoDocumentoSeries : ListViewer
    {
        public lvTipoDocumentoSeries()
        {
            HideAll();
            this.Title = MioResources.Series;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Codigo", MioResources.Codigo, 20);
            AddColumn("Nome", MioResources.Nome, 60);
            AddColumn("Sigla", MioResources.Sigla, 20);
        }

        public static DialogResult ShowByTipoDocumento(TipoDocumento tipo)
        {
            return ListViewer.Show<lvTipoDocumentoSeries>(() =>
            {
                TipoDocumentoSerieList l = new TipoDocumentoSerieList(Sige3AppBase.Database);
                l.SelectRowByTipoDocumento(tipo.ID);
                return l;
            }, tipo, MioResources.Series + " - " + tipo.Nome);
        }
    }
}
