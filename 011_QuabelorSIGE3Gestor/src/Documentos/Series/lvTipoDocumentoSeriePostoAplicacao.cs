using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Documentos.Series
{
    /// <summary>
    /// Filter of the series configuration screen: the links active now, active at a date, or all.
    /// </summary>
    public enum TipoFilro
    {
        Activa,
        AData,
        Todos
    }

    /// <summary>
    /// Links of document series to workstations and applications for one configuration kind
    /// (Tipo); the list comes from the owning screen, and a new link takes that kind.
    /// </summary>
    public class lvTipoDocumentoSeriePostoAplicacao : ListViewer
    {
        public lvTipoDocumentoSeriePostoAplicacao()
        {
            SetViewerType<ivTipoDocumentoSeriePostoAplicacao>();
            this.Title = MioResources.Series;
        }

        public TipoConfiguracaoSerie Tipo { get; set; }

        public override IDBEntityBase CreateItem()
        {
            TipoDocumentoSeriePostoAplicacao item = new TipoDocumentoSeriePostoAplicacao();
            item.Tipo = Tipo;
            item.Data = Sige3AppBase.Now;
            return item;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Serie", MioResources.Serie, 50);
            AddColumn("Data", MioResources.Data, 25);
            AddColumn("Tipo", MioResources.Tipo, 25);
        }
    }
}
