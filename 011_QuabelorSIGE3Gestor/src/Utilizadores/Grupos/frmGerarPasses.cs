/*
 * Creates one pass sale with zero price arguments for each user of a group: Run stores the group
 * and shows the form modally, and the Gerar button loops over the group's users. For each user it
 * inserts a document with a pass line, then a pending-sale record carrying the chosen dates, flags
 * and the user's zone. A failed document insert shows its error and ends the loop, and records
 * already inserted for earlier users remain.
 */
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Pendentes.Vendas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public partial class frmGerarPasses : Form
    {
        private UtilizadorGrupo _ug;
        public frmGerarPasses()
        {
            InitializeComponent();
        }

        public static DialogResult Run(UtilizadorGrupo ug)
        {
            var f = new frmGerarPasses();
            f.Init(ug);
            return f.ShowDialog();
        }

        private void Init(UtilizadorGrupo ug)
        {
            this._ug = ug;
        }

        private void cButton1_Click(object sender, EventArgs e)
        {
            // The bar's maximum is the user count, so each completed user adds one; with no users
            // the loop body never runs.
            this.pg.Maximum = this._ug.Utilizadores.Count;
            this.pg.Value = 0;
            foreach (var utilizador in this._ug.Utilizadores)
            {
                var d = new Documento(Sige3AppBase.Database);
                // The series is looked up anew for each user, using the current time.
                TipoDocumentoSerie serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, QuabeLor.Types.Enums.TipoConfiguracaoSerie.GeracaoPassesGestor, null);
                d.FillUtilizador(serie, Sige3AppBase.Now, utilizador, null, null);

                d.Linhas.AddNormal(MioApplication.SIGE.Autocarro.Params.ProdutoPasse, MioApplication.SIGE.Autocarro.Params.ProdutoPasse.Descricao, 1, new PrecoProduto(0m, 0m)); //adicionar produto passe
                // The pending entry below reads the ID of the first line, the pass line, so the
                // document is inserted first; a document not saved stops the run with its error.
                var res = d.InsertAndIntegrate();
                if (!res.IsOk())
                {
                    QuabeLor.Forms.MsgBox.ShowError(res.GetErrorMessage());
                    return;
                }

                tblVendaPendenteBUS vpb = new VendaPendenteBUS(Sige3AppBase.Database);
                // Index 0 is the pass line, the only line added to this document.
                vpb.refDocumentoLinha = d.Linhas[0].ID;
                vpb.Quant = 1;

                vpb.Inicio = this.dpI.Value;
                vpb.Fim = this.dpF.Value;
                vpb.FimActivo = this.chFimActivo.Checked;
                vpb.InicioActivo = this.chInicioActivo.Checked;
                vpb.QuantInfinta = this.chinfinita.Checked;
                vpb.refUtilizador = utilizador.UtilizadorID;
                vpb.refBusZona = utilizador.refBusZona;

                vpb.Insert();

                // Pumping messages lets the progress bar repaint while the loop runs.
                Application.DoEvents();
                pg.Value += 1;
            }
        }
    }
}
