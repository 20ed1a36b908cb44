/*
 * Imports a menu from an XML file into the database as menu items and per-day meal schedules. The
 * user picks a file with the dialog or by typing a path, which fills _path and enables the import
 * button. On Load the combo boxes are filled with a period, a rule, a canteen and up to three meal
 * products. On import, the file is deserialized into an Ementa, and for every date and every meal
 * entry Processarpratos runs once per selected product. Each run finds or creates the soup, dish
 * and dessert records, then finds or creates that day's agenda and links them, while the progress
 * bar advances once per date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using System.Xml.Serialization;
using System.IO;
using QuabeLor.Resources;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Forms;
using System.Globalization;
using QuabeLor.Strings;
namespace QuabeLor.Partners.XMLs
{
    public partial class frmImportEmentaXML : Form
    {

        /// <summary>
        /// Path used for the import. It is set only from non-empty box text, so clearing the box
        /// keeps the last path. The dialog's cancel branch also reads it.
        /// </summary>
        string _path;
        public frmImportEmentaXML()
        {
            // Must run first, because the lines below give icons and localized texts to the
            // controls it creates, replacing the designer texts.
            InitializeComponent();
            cPasta.Icone = Resources.Resources.GetIcon("icon_pasta");
            cImportar.Icone = Resources.Resources.GetIcon("IconExtornar");
            cCancelar.Icone = Resources.Resources.GetIcon("Cancel");
            tbCaminho.TextChanged += tbCaminho_TextChanged;
            // Import stays disabled until the path box holds text. tbCaminho_TextChanged toggles
            // it from then on.
            cImportar.Enabled = false;
            // The three product boxes labelled 1 to 3 feed the tipo 0, 1 and 2 calls made by
            // Processar.
            lProduto.Text = MioResources.Prato + " 1";
            lOpcao.Text = MioResources.Prato + " 2";
            lPrato2.Text = MioResources.Prato + " 3";
            cCancelar.Text = MioResources.Cancel;
            lPeriodo.Text = MioResources.Periodo;
            lRegra.Text = MioResources.Regra;
            cImportar.Text = MioResources.Importar;
            cLabel1.Text = MioResources.Ficheiro;
            lRefeitorio.Text = MioResources.Refeitorio;
            ckRefeitorio.Text = MioResources.Todos_os_refeitorios;
            Text = MioResources.Ementa + " - " + MioResources.Importacao;
            tbCaminho.TextChanged += tbCaminho_TextChanged;
            
        }

        void tbCaminho_TextChanged(object sender, EventArgs e)
        {
            cImportar.Enabled = !string.IsNullOrEmpty(tbCaminho.Text);
            if(!string.IsNullOrEmpty(tbCaminho.Text))
                _path = tbCaminho.Text;
        }

        /// <summary>
        /// Reopens the dialog until the chosen path's extension equals ".xml". The comparison is
        /// ordinal and case-sensitive, so a ".XML" file reopens the dialog. On cancel, if _path
        /// names an existing file the box is kept; otherwise it is cleared and the loop ends.
        /// </summary>
        void GetCaminhoFicheiro()
        {
            do
            {

                var ofd = new OpenFileDialog();
                ofd.DefaultExt = "xml";
                ofd.Filter = "Ficheiros XML  (.xml)|*.xml";
                var dr = ofd.ShowDialog();
                if (dr == DialogResult.OK)
                    tbCaminho.Text = ofd.FileName;
                else
                {
                    if (File.Exists(_path))
                        return;
                    tbCaminho.Text = "";
                    break;
                }
            } while (Path.GetExtension(tbCaminho.Text) != ".xml");
        }

        /// <summary>
        /// Shows the form modally and returns when it closes.
        /// </summary>
        public static void Run()
        {
            var f = new frmImportEmentaXML();
            f.ShowDialog();
        }

        private void cPasta_Click(object sender, EventArgs e)
        {
            GetCaminhoFicheiro();
        }

        /// <summary>
        /// A null result, meaning an empty or missing path, returns silently with the form still
        /// open. Any exception while reading or processing shows a generic message and also leaves
        /// the form open.
        /// </summary>
        private void cImportar_Click(object sender, EventArgs e)
        {
            try
            {
                var ementas = LerDadosFicheiro(_path);
                if (ementas == null)
                    return;
                // Maximum is the number of dates, and Processar sets Value to 1..n, so the last
                // date fills the bar.
                pb.Maximum = ementas.datas.Count;
                Processar(ementas);
                this.Close();
            }
            catch
            {
                MessageBox.Show(MioResources.NaoFoiPossivelImportarDados + " \r\n " + MioResources.TenteNovamente + ".");
            }
        }

        delegate void ActualizaPB(int total);

        /// <summary>
        /// Marshals the update onto the bar's thread when needed. The click handler calls Processar
        /// on the UI thread, so the direct branch is the one taken there.
        /// </summary>
        void ActualizarPB(int total)
        {
            if (pb.InvokeRequired)
            {
                pb.Invoke(new ActualizaPB(ActualizarPB), new object[] { total });
            }
            else
            {
                pb.Value = total;
            }
        }

        void Processar(Ementa e)
        {
            // Loaded once and passed to every call. It supplies the canteens used when all
            // canteens are checked.
            var rl = QuabeLor.Business.Config.RedeSIGE.Refeitorios.RefeitorioList.SelectAll(Sige3AppBase.Database);
            var i = 0;
            foreach (Datas d in e.datas)
            {
                i++;
                ActualizarPB(i);
                foreach (Refeicoes f in d.refeicoes)
                {
                    // Dia must be an eight-digit year-month-day string. Any other form throws
                    // FormatException, which ends the import through the click handler's catch.
                    DateTime dia = DateTime.ParseExact(d.Dia, "yyyyMMdd", CultureInfo.InvariantCulture);
                    Processarpratos(f, dia, (QuabeLor.Business.Produtos.Produto)cbPrato.SelectedItem, rl, 0);
                    Processarpratos(f, dia, (QuabeLor.Business.Produtos.Produto)cbOpcao.SelectedItem, rl, 1);
                    Processarpratos(f, dia, (QuabeLor.Business.Produtos.Produto)cbPrato3.SelectedItem, rl, 2);
                }
            }
        }

        /// <summary>
        /// tipo selects which XML dish becomes the main dish: 0 Prato, 1 Opção, 2 Menu_jovem. A
        /// null product, such as an empty combo box, writes nothing, so that slot is skipped
        /// entirely.
        /// </summary>
        private void Processarpratos(Refeicoes d, DateTime dia, QuabeLor.Business.Produtos.Produto produto, QuabeLor.Business.Config.RedeSIGE.Refeitorios.RefeitorioList rl, int tipo)
        {
            if (produto == null)
                return;
            // Reloaded on every call. It is the fallback list searched by title when no record
            // matches the external ID.
            var rel = RefeicaoEmentaList.GetAll();

            var p = (QuabeLor.Business.Produtos.Refeicoes.Periodo)cPeriodo.SelectedItem;
            var r = (RefeicaoRegra)cRegra.SelectedItem;
            var ref1 = (QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio)cbRefeitorio.SelectedItem;

            // Lookup order is external ID, then title compared trimmed and lower-cased, then a new
            // record. For example, an existing " Sopa " matches XML text "sopa". The fields are
            // then overwritten, including ExternaliD, so a record matched by title carries the XML
            // ID into the next import.
            RefeicaoEmenta rs = RefeicaoEmentaList.GetByTipoExternalID(Sige3AppBase.Database, EmentaTipos.Sopa, d.Sopa.ID);
            if (rs == null)
                rs = rel.Find(ps => ps.Tipo == EmentaTipos.Sopa && ps.Titulo.Trim().ToLower() == d.Sopa.Text.Trim().ToLower());
            if (rs == null)
                rs = new RefeicaoEmenta(Sige3AppBase.Database);
            rs.Titulo = d.Sopa.Text;
            rs.Tipo = EmentaTipos.Sopa;
            rs.SemInformacao = true;
            rs.ExternaliD = d.Sopa.ID;
            rs.UpdateOrInsert();
            // Processar passes only 0, 1 or 2, so one branch below always assigns rp before it is
            // used to find the agenda.
            RefeicaoEmenta rp = null;
            if (tipo == 0)
            {


                rp = RefeicaoEmentaList.GetByTipoExternalID(Sige3AppBase.Database, EmentaTipos.Prato, d.Prato.ID);
                if (rp == null)
                    rp = rel.Find(ps => ps.Tipo == EmentaTipos.Prato && ps.Titulo.Trim().ToLower() == d.Prato.Text.Trim().ToLower());
                if (rp == null)
                    rp = new RefeicaoEmenta(Sige3AppBase.Database);
                rp.Titulo = d.Prato.Text;
                rp.Tipo = EmentaTipos.Prato;
                rp.SemInformacao = true;
                rp.ExternaliD = d.Prato.ID;
                rp.UpdateOrInsert();
            }
            else if (tipo == 1)
            {
                rp = RefeicaoEmentaList.GetByTipoExternalID(Sige3AppBase.Database, EmentaTipos.Prato, d.Opção.ID);
                if (rp == null)
                    rp = rel.Find(ps => ps.Tipo == EmentaTipos.Prato && ps.Titulo.Trim().ToLower() == d.Opção.Text.Trim().ToLower());
                if (rp == null)
                {
                    rp = new RefeicaoEmenta(Sige3AppBase.Database);
                };
                rp.Titulo = d.Opção.Text;
                rp.Tipo = EmentaTipos.Prato;
                rp.SemInformacao = true;
                rp.ExternaliD = d.Opção.ID;
                rp.UpdateOrInsert();
            }
            else if (tipo == 2)
            {
                rp = RefeicaoEmentaList.GetByTipoExternalID(Sige3AppBase.Database, EmentaTipos.Prato, d.Menu_jovem.ID);
                if (rp == null)
                    rp = rel.Find(ps => ps.Tipo == EmentaTipos.Prato && ps.Titulo.Trim().ToLower() == d.Menu_jovem.Text.Trim().ToLower());
                if (rp == null)
                    rp = new RefeicaoEmenta(Sige3AppBase.Database);
                rp.Titulo = d.Menu_jovem.Text;
                rp.Tipo = EmentaTipos.Prato;
                rp.SemInformacao = true;
                rp.ExternaliD = d.Menu_jovem.ID;
                rp.UpdateOrInsert();
            }

            // Soup and dessert are upserted again on each of the up to three calls for the same
            // meal entry. The values are identical, so the records stay the same.
            RefeicaoEmenta rd = RefeicaoEmentaList.GetByTipoExternalID(Sige3AppBase.Database, EmentaTipos.Sobremesa, d.Sobremesa.ID);
            if (rd == null)
                rd = rel.Find(ps => ps.Tipo == EmentaTipos.Sobremesa && ps.Titulo.Trim().ToLower() == d.Sobremesa.Text.Trim().ToLower());
            if (rd == null)
                rd = new RefeicaoEmenta(Sige3AppBase.Database);
            rd.Titulo = d.Sobremesa.Text;
            rd.Tipo = EmentaTipos.Sobremesa;
            rd.SemInformacao = true;
            rd.ExternaliD = d.Sobremesa.ID;
            rd.UpdateOrInsert();

            // The agenda is looked up by day plus the main dish's external ID. Failing that, the
            // code takes that day's agenda for this product, and otherwise makes a new one. Every
            // field is rewritten, so importing the same file again updates the matched agendas.
            RefeicaoAgenda ra = RefeicaoAgendaList.GetByDataExternalID(dia, rp.ExternaliD);
            if (ra == null)
            {
                var ral = new RefeicaoAgendaList(Sige3AppBase.Database);
                ral.SelectByPeriod(new DatePeriod(dia, dia));
                ra = ral.Find(x => x.refProduto == produto.ProdutoID);
            }
            if (ra == null)
                ra = new RefeicaoAgenda(Sige3AppBase.Database);
            ra.ExternalID = rp.ExternaliD;
            ra.refEmentaPrato1 = rp.ID;
            ra.refEmentaSobremesa = rd.ID;
            ra.refEmentaSopa = rs.ID;
            ra.refPeriodo = p.ID;
            ra.refRefeicaoRegra = r.ID;
            ra.Inicio = dia;
            ra.Fim = dia;
            // Unchecked uses the canteen chosen in the box. Checked stores the first canteen of rl
            // on the agenda itself. With an empty rl, refRefeitorio is left as it was.
            if (!ckRefeitorio.Checked)
                ra.refRefeitorio = ref1.ID;
            else
                if (rl.Count > 0)
                    ra.refRefeitorio = rl[0].ID;
            ra.refProduto = produto.ProdutoID;
            ra.UpdateOrInsert();

            // ra is saved above before these link rows reference ra.ID. Links whose canteen is not
            // in rl are deleted. Then a link is inserted for each rl entry from index 1 up that
            // has none. Index 0 is skipped because that canteen is already on the agenda. With
            // three canteens, links are added for rl[2] and rl[1].
            if (ckRefeitorio.Checked)
            {
                

                var rall = QuabeLor.Sige3.Refeicoes.Agendas.RefeicaoAgendaRefeitorioList.GetByRefeicaoAgenda(ra);
                for (int i = rall.Count - 1; i >= 0; i--)
                    if (!rl.Contains(rall[i].Refeitorio))
                        rall[i].Delete();
                for (int i = rl.Count - 1; i >= 1; i--)
                    if (!rall.Exists(x => x.refRefeitorio == rl[i].ID))
                    {
                        var sar = new QuabeLor.Sige3.Refeicoes.Agendas.RefeicaoAgendaRefeitorio(Sige3AppBase.Database);
                        sar.refRefeitorio = rl[i].ID;
                        sar.refRefeicaoAgenda = ra.ID;
                        sar.Insert();
                    }
            }
            

        }

        /// <summary>
        /// Reads _path, not the parameter. An empty or missing path returns null, and
        /// deserialization errors propagate to the caller's catch. The using block closes the
        /// stream either way.
        /// </summary>
        Ementa LerDadosFicheiro(string path)
        {


            XmlSerializer serializer =
            new XmlSerializer(typeof(Ementa));
            if (string.IsNullOrEmpty(_path))
                return null;
            // A FileStream is needed to read the XML document.
            if (!File.Exists(_path))
                return null;
            FileStream fs = File.OpenRead(_path);
            Ementa a;
            using (fs)
            {
                a = serializer.Deserialize(fs) as Ementa;
            }
            return a;
        }

        /// <summary>
        /// Fills every combo box whose SelectedItem Processarpratos later casts to the period,
        /// rule, canteen and product types.
        /// </summary>
        private void frmImportEmentaXML_Load(object sender, EventArgs e)
        {
            InitPeriodo();
            InitRegra();
            InitRefeitorio();
            InitProduto();
            InitOpcao();
            InitPrato2();
        }

        /// <summary>
        /// Each product box gets its own SelectByTipo result rather than a shared list. This gives
        /// each box a separate binding position, so choosing in one box does not move the others.
        /// </summary>
        private void InitOpcao()
        {
            cbOpcao.DisplayMember = "DisplayName";
            cbOpcao.ValueMember = "ID";
            cbOpcao.DataSource = QuabeLor.Business.Produtos.ProdutoList.SelectByTipo(Sige3AppBase.Database, QuabeLor.Business.Produtos.ProdutoTipos.Refeicao);
        }

        private void InitProduto()
        {
            cbPrato.DisplayMember = "DisplayName";
            cbPrato.ValueMember = "ID";
            cbPrato.DataSource = QuabeLor.Business.Produtos.ProdutoList.SelectByTipo(Sige3AppBase.Database, QuabeLor.Business.Produtos.ProdutoTipos.Refeicao);
        }

        private void InitPrato2()
        {
            cbPrato3.DisplayMember = "DisplayName";
            cbPrato3.ValueMember = "ID";
            cbPrato3.DataSource = QuabeLor.Business.Produtos.ProdutoList.SelectByTipo(Sige3AppBase.Database, QuabeLor.Business.Produtos.ProdutoTipos.Refeicao);
        }
        /// <summary>
        /// Display shows the canteen name. The selected object is cast back to Refeitorio in
        /// Processarpratos.
        /// </summary>
        private void InitRefeitorio()
        {
            cbRefeitorio.DisplayMember = "Nome";
            cbRefeitorio.ValueMember = "ID";
            cbRefeitorio.DataSource = QuabeLor.Business.Config.RedeSIGE.Refeitorios.RefeitorioList.SelectAll(Sige3AppBase.Database);
        }

        private void InitRegra()
        {
            cRegra.DisplayMember = "Nome";
            cRegra.ValueMember = "ID";
            cRegra.DataSource = RefeicaoRegraList.SelectAll(Sige3AppBase.Database);
        }


        private void InitPeriodo()
        {
            cPeriodo.DisplayMember = "Nome";
            cPeriodo.ValueMember = "ID";
            cPeriodo.DataSource = ProdPeriodoList.GetAll();
        }

        /// <summary>
        /// Empty because the button's DialogResult is Cancel in the designer, which closes the
        /// modal form without any code here.
        /// </summary>
        private void cCancelar_Click(object sender, EventArgs e)
        {

        }

        private void mioLabel1_Click(object sender, EventArgs e)
        {

        }

        private void cRegra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lRegra_Click(object sender, EventArgs e)
        {

        }

        private void mioComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void mioLabel1_Click_1(object sender, EventArgs e)
        {

        }

        private void cGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void pb_Click(object sender, EventArgs e)
        {

        }

        private void cbRefeitorio_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ckRefeitorio_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
