/*
 * Edit form for one TipoDocumentoSerie with Codigo, Nome and Sigla text boxes, built in code
 * rather than in InitializeComponent. The constructor calls Campo once per row; Campo adds a label
 * and a text box to panel1 and returns the box. DataBind then binds each box to the item property
 * of the same name. Having no components container, the class needs no Dispose of its own.
 */
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Documentos.Series
{
    /// <summary>
    /// Uma série de um tipo de documento (a lista das séries do tipo, lvTipoDocumentoSeries): código, nome e sigla.
    /// </summary>
    public class ivTipoDocumentoSeries : ItemViewer
    {
        private CTextBox txtCodigo;
        private CTextBox txtNome;
        private CTextBox txtSigla;

        public ivTipoDocumentoSeries()
        {
            txtCodigo = Campo(MioResources.Codigo, 10, "txtCodigo");
            txtNome = Campo(MioResources.Nome, 38, "txtNome");
            txtSigla = Campo(MioResources.Sigla, 66, "txtSigla");
            Size = new System.Drawing.Size(360, 170);

            Action = SecurityNS.Securities.Financeiro.Configuracao.Series;
            Title = MioResources.Serie;
        }

        private CTextBox Campo(string texto, int y, string nome)
        {
            // Each label sits at x 10 and 4 pixels below its box's top, and each box sits at x 80.
            // For Nome at y 38, the label lands at 42. With the rows at y 10, 38 and 66, the rows
            // are 28 pixels apart.
            var l = new CLabel { Location = new System.Drawing.Point(10, y + 4), AutoSize = true, Text = texto };
            var t = new CTextBox { Name = nome, Location = new System.Drawing.Point(80, y), Size = new System.Drawing.Size(260, 21) };
            panel1.Controls.Add(l);
            panel1.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Declared new to hide the base Item. Code holding the form through an ItemViewer
        /// reference still gets the base property.
        /// </summary>
        public new TipoDocumentoSerie Item
        {
            get { return base.Item as TipoDocumentoSerie; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtCodigo.Bind(Item, "Codigo");
            txtNome.Bind(Item, "Nome");
            txtSigla.Bind(Item, "Sigla");
        }
    }
}
