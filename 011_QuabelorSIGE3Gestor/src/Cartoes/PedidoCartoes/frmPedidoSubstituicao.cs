/*
 * Modal dialog that asks for a number of replacement cards, a starting card number and a card
 * technology, then creates and exports a card order. Run shows the form and, only on OK, reads the
 * controls and hands their values to ExportSubstituicao. ExportSubstituicao opens a transaction,
 * inserts an order header and one visitor-card line per card, then exports through WebPedido or
 * ExportPedido. It commits only when the export reports ok; error, cancel or an exception rolls
 * back and shows a message.
 */
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    public class frmPedidoSubstituicao : QuabeLor.Forms.NewForms.Dialog
    {
        private GroupBox groupBox1;
        private MioBotao mioBotao2;
        private MioBotao mioBotao1;
        private MioTextBox tbCartoesVisitante;
        private MioLabel lbQuantidade;
        private MioTextBox tbNumeroInicial;
        private MioLabel lbNumero;
        private CComboBox cmbTecnologia;
        private MioLabel lbTecnologia;
        private IContainer components = null;

        public frmPedidoSubstituicao()
        {

            InitializeComponent();
            // Load is wired after InitializeComponent, so the controls exist when the handler
            // fills labels, the combo and defaults.
            this.Load += new System.EventHandler(this.frmPedidoSubstituicao_Load);

        }

        void frmPedidoSubstituicao_Load(object sender, EventArgs e)
        {

            AtribuirNomes();
           
            this.cmbTecnologia.BindList<CartaoTipoTecnologia>();
            // The technology picker is shown only in the NaoMultiCartao mode; when hidden, its
            // default selection is still what Run passes to the export.
            if (MioApplication.SIGE.Params.MultiCartao != MultiCartaoTipos.NaoMultiCartao)
            {
                this.lbTecnologia.Visible = false;
                this.cmbTecnologia.Visible = false;
            }

            // Overrides the MaxLength of 20 set in InitializeComponent with the configured card
            // digit limit.
            this.tbNumeroInicial.MaxLength = MioApplication.SIGE.Params.CartaoMaxDigitos;

            this.tbNumeroInicial.Text = CartaoList.DefaultCardNumber().ToString();
        }

        private void AtribuirNomes()
        {
            this.Text = QuabeLor.Strings.MioResources.PedidoCartao + " " + MioResources.Substituicao;
            this.lbQuantidade.Text = MioResources.NCartoesSubstituicao_;
            this.lbNumero.Text = MioResources.Numero + ":";
            this.lbTecnologia.Text = MioResources.Tecnologia;
        }

        /// <summary>
        /// Returns the dialog result whether or not the export succeeds; export failures are
        /// reported by their own message boxes.
        /// </summary>
        public static DialogResult Run()
        {
            frmPedidoSubstituicao form = new frmPedidoSubstituicao();
            DialogResult rst = form.ShowDialog();
            if (rst == DialogResult.OK)
                ExportSubstituicao(form.tbCartoesVisitante.Text, form.tbNumeroInicial.Text, form.cmbTecnologia.GetSelected<CartaoTipoTecnologia>());

            return rst;
        }

        /// <summary>
        /// A failed TryParse leaves the value at 0, so non-numeric text means no order lines and a
        /// starting number of 0. For example, qtd "3" inserts three lines.
        /// </summary>
        private static void ExportSubstituicao(string qtd, string inicio, CartaoTipoTecnologia c)
        {
            string strError = "";
            long quant = 0;
            long n_inicio = 0;
            long.TryParse(qtd, out quant);
            long.TryParse(inicio, out n_inicio);

            #region new
            // Begins the transaction that the matching CommitIfStartedByMe and
            // RollbackIfStartedByMe calls below close.
            Sige3Base.Database.StartTransactionIfStartedByMe(true);
            try
            {
                ExportacaoResults result;
                CartaoPedido cp = new CartaoPedido(Sige3Base.Database);
                cp.refEnumTipoTecnologia = (long)c;
                cp.Estado = CartaoPedido.CartaoPedidoEstados.PorExportar;
                cp.Data = DateTime.Now;

                // The header is inserted before the lines because each line stores a reference to
                // this order.
                cp.Insert();
                //cartões visitante.
                for (int i = 0; i < quant; i++)
                {
                    AddCartaoPedidoLinha(cp, CartaoTipoEnum.CartaoVisitante);
                }
                PedidoCartoesExport pedido = new PedidoCartoesExport(cp);
                // VerificaBloqueados chooses the web request path; otherwise the order is exported
                // with type Substituicao, and only that path shows a success message.
                if (MioApplicationBase.Instance.VerificaBloqueados)
                {
                    result = pedido.WebPedido(n_inicio, false, false, c);
                    if (result.Result == ExportacaoResultsTipos.error)
                    {
                        pedido.FormProgress.Close();
                        strError = MioResources.OcorreuUmErro + "\r\n" + MioResources.AoCriarPedidoCartoes;
                    }
                    else if (result.Result == ExportacaoResultsTipos.ok)
                    {
                        // Returning here skips the rollback that follows the if/else chain.
                        Sige3Base.Database.CommitIfStartedByMe(true);
                        return;
                    }
                    else if (result.Result == ExportacaoResultsTipos.cancel)
                    {
                        pedido.FormProgress.Close();
                        strError = MioResources.ProcessoCancelado;
                    }
                }
                else
                {
                    result = pedido.ExportPedido(CartaoPedidoTipos.Substituicao, n_inicio, false, false, PedidoProcessamentoTipo.Tudo, c);
                    if (result.Result == ExportacaoResultsTipos.error)
                    {
                        pedido.FormProgress.Close();
                        strError = MioResources.OcorreuUmErro + "\r\n" + MioResources.AoCriarPedidoCartoes;
                    }
                    else if (result.Result == ExportacaoResultsTipos.ok)
                    {
                        Sige3Base.Database.CommitIfStartedByMe(true);
                        MsgBox.Go(MsgTipo.Aviso, MioResources.FicheiroPedidoCartoes + " " + Defines.NewLine + MioResources.CriadoComSucesso, MsgBots.Ok);
                        return;
                    }
                    else if (result.Result == ExportacaoResultsTipos.cancel)
                    {
                        pedido.FormProgress.Close();
                        strError = MioResources.ProcessoCancelado;
                    }
                }

                // Reached on error, cancel or any other result; for a result that is none of the
                // three, strError stays empty and the rollback happens with no message.
                Sige3Base.Database.RollbackIfStartedByMe(true);
                if (!String.IsNullOrEmpty(strError))
                    MsgBox.Go(MsgTipo.Erro, strError, MsgBots.Ok);
            }
            catch (Exception ex)
            {
                // Any exception undoes the order and shows an error message.
                Sige3Base.Database.RollbackIfStartedByMe(true);
                MsgBox.Go(MsgTipo.Erro, MioResources.OcorreuUmErro + "\r\n" + MioResources.AoCriarPedidoCartoes + "\r\n" + ex.Message, MsgBots.Ok);
            }
           
            #endregion
        }

        /// <summary>
        /// Each card gets its own row with Quant 1, so a request for N cards inserts N rows rather
        /// than one row with Quant N.
        /// </summary>
        private static void AddCartaoPedidoLinha(CartaoPedido cp, CartaoTipoEnum tipo)
        {
            CartaoPedidoLinha cpl = new CartaoPedidoLinha(Sige3Base.Database);
            cpl.Quant = 1;
            cpl.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            cpl.Pedido = cp;
            cpl.Tipo = tipo;
            cpl.Insert();
            
        }

        /// <summary>
        /// Disposes the designer container, which owns the technology combo created with it, then
        /// the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Ok and Cancel buttons carry DialogResult values, so clicking them
        /// closes the modal dialog with that result. The quantity box accepts integers up to 9
        /// characters, and both text boxes start at "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.mioBotao2 = new MioBotao();
            this.mioBotao1 = new MioBotao();
            this.tbCartoesVisitante = new MioTextBox();
            this.lbQuantidade = new MioLabel();
            this.tbNumeroInicial = new MioTextBox();
            this.lbNumero = new MioLabel();
            this.cmbTecnologia = new CComboBox(this.components);
            this.lbTecnologia = new MioLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mioBotao2);
            this.groupBox1.Controls.Add(this.mioBotao1);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new Point(0, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(397, 49);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = 0L;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = "Cancel";
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new Point(269, 13);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new Size(122, 33);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = MioBotao.Tipos.Cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = 0L;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new Point(141, 13);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new Size(122, 33);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // tbCartoesVisitante
            // 
            this.tbCartoesVisitante.DataType = MioTextBox.DataTypes.Inteiro;
            this.tbCartoesVisitante.DecimalPlaces = 2;
            this.tbCartoesVisitante.HasSearchDelay = false;
            this.tbCartoesVisitante.HourFormat = "HH:MM";
            this.tbCartoesVisitante.Location = new Point(181, 21);
            this.tbCartoesVisitante.MaxLength = 9;
            this.tbCartoesVisitante.Name = "tbCartoesVisitante";
            this.tbCartoesVisitante.Size = new Size(52, 20);
            this.tbCartoesVisitante.TabIndex = 5;
            this.tbCartoesVisitante.Text = "0";
            this.tbCartoesVisitante.TextAlign = HorizontalAlignment.Right;
            // 
            // lbQuantidade
            // 
            this.lbQuantidade.AutoEllipsis = true;
            this.lbQuantidade.AutoSize = true;
            this.lbQuantidade.DoNotTranslate = false;
            this.lbQuantidade.IsTranslated = false;
            this.lbQuantidade.Location = new Point(51, 24);
            this.lbQuantidade.Name = "lbQuantidade";
            this.lbQuantidade.Size = new Size(122, 13);
            this.lbQuantidade.TabIndex = 6;
            this.lbQuantidade.Text = "Nº Cartões Substituição:";
            // 
            // tbNumeroInicial
            // 
            this.tbNumeroInicial.BackColor = Color.White;
            this.tbNumeroInicial.DataType = MioTextBox.DataTypes.Texto;
            this.tbNumeroInicial.DecimalPlaces = 2;
            this.tbNumeroInicial.HasSearchDelay = false;
            this.tbNumeroInicial.HourFormat = "HH:MM";
            this.tbNumeroInicial.Location = new Point(181, 56);
            this.tbNumeroInicial.MaxLength = 20;
            this.tbNumeroInicial.Name = "tbNumeroInicial";
            this.tbNumeroInicial.Size = new Size(108, 20);
            this.tbNumeroInicial.TabIndex = 7;
            this.tbNumeroInicial.Text = "0";
            this.tbNumeroInicial.TextAlign = HorizontalAlignment.Right;
            // 
            // lbNumero
            // 
            this.lbNumero.AutoEllipsis = true;
            this.lbNumero.AutoSize = true;
            this.lbNumero.DoNotTranslate = false;
            this.lbNumero.IsTranslated = false;
            this.lbNumero.Location = new Point(108, 56);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new Size(47, 13);
            this.lbNumero.TabIndex = 8;
            this.lbNumero.Text = "Número:";
            // 
            // cmbTecnologia
            // 
            this.cmbTecnologia.AutoSort = true;
            this.cmbTecnologia.CanHaveNull = false;
            this.cmbTecnologia.ConstrutorVazio = false;
            this.cmbTecnologia.DisableSearch = false;
            this.cmbTecnologia.FormattingEnabled = true;
            this.cmbTecnologia.InListRefresh = false;
            this.cmbTecnologia.Location = new Point(181, 93);
            this.cmbTecnologia.Name = "cmbTecnologia";
            this.cmbTecnologia.NullName = "Nenhum";
            this.cmbTecnologia.Size = new Size(184, 21);
            this.cmbTecnologia.TabIndex = 12;
            // 
            // lbTecnologia
            // 
            this.lbTecnologia.AutoEllipsis = true;
            this.lbTecnologia.AutoSize = true;
            this.lbTecnologia.DoNotTranslate = false;
            this.lbTecnologia.IsTranslated = false;
            this.lbTecnologia.Location = new Point(92, 96);
            this.lbTecnologia.Name = "lbTecnologia";
            this.lbTecnologia.Size = new Size(63, 13);
            this.lbTecnologia.TabIndex = 11;
            this.lbTecnologia.Text = "Tecnologia:";
            // 
            // frmPedidoSubstituicao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(397, 193);
            this.Controls.Add(this.cmbTecnologia);
            this.Controls.Add(this.lbTecnologia);
            this.Controls.Add(this.tbNumeroInicial);
            this.Controls.Add(this.lbNumero);
            this.Controls.Add(this.tbCartoesVisitante);
            this.Controls.Add(this.lbQuantidade);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmPedidoSubstituicao";
            this.Text = "frmPedidoSubstituicao";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
