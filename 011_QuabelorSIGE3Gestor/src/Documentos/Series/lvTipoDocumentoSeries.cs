using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Documentos.Series
{
    /// <summary>
    /// Numbering series of one document type (the type's Séries command): each made and edited in ivTipoDocumentoSeries.
    /// </summary>
    public class lvTipoDocumentoSeries : ListViewer
    {
        public lvTipoDocumentoSeries()
        {
            SetViewerType<ivTipoDocumentoSeries>();
            this.Title = MioResources.Series;
        }

        /// <summary>
        /// A new series of the list's document type, of the company and the station's establishment the application works
        /// in (those whose series the series configuration offers).
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            Sige3AppBase.SetEntidadeIfNull();
            var entidade = Sige3AppBase.Database.EntidadeActual;
            return new TipoDocumentoSerie(Sige3AppBase.Database)
            {
                refTipoDocumento = ParentObject.ID,
                refEntidade = entidade == null ? 0 : entidade.ID,
                refEstablecimento = Sige3AppBase.Info.Computer == null ? 0 : Sige3AppBase.Info.Computer.refEstablecimento
            };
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
