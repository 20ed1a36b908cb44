/*
 * Collects a visitor-card quantity, a starting card number and, when cards are kept separate by
 * technology, a technology, then creates a card request with one line per card and exports it. Run
 * shows the form modally and, only on OK, hands the raw text of both boxes and the selected
 * technology to ExportSubstituicao. That method inserts the request and its lines inside a
 * database transaction, then calls WebPedido or ExportPedido depending on the application's
 * VerificaBloqueados flag. The transaction is committed only on an ok result; every other result
 * and any exception roll it back.
 */
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    public class frmPedidoVisitante : QuabeLor.Forms.NewForms.Dialog
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTecnologia;
        private QuabeLor.Forms.Common.CalteviaLabel lbTecnologia;
        private CalteviaTextBox tbNumeroInicial;
        private QuabeLor.Forms.Common.CalteviaLabel lbNumero;
        private QuabeLor.Forms.Common.CalteviaTextBox tbCartoesVisitante;
        private QuabeLor.Forms.Common.CalteviaLabel lbQuantidade;
        private System.Windows.Forms.GroupBox groupBox1;
        private QuabeLor.Forms.Common.CalteviaBotao calteviaBotao2;
        private QuabeLor.Forms.Common.CalteviaBotao calteviaBotao1;
        private System.ComponentModel.IContainer components = null;

        public frmPedidoVisitante()
        {
            InitializeComponent();
            Load += new System.EventHandler(frmPedidoSubstituicao_Load);
        }
        /// <summary>
        /// Captions are set first, then the technology combo is filled from the enum and the
        /// starting number box is sized and given the default card number.
        /// </summary>
        private void frmPedidoSubstituicao_Load(object sender, EventArgs e)
        {
            AtribuirNomes();
            cmbTecnologia.BindList<CartaoTipoTecnologia>();
            // Hiding only affects display: Run still reads the combo's selection, so the request
            // is tagged with whichever technology BindList left selected.
            if (CalteviaApplication.SIGE.Params.MultiCartao != MultiCartaoTipos.CartoesSeparados)
            {
                lbTecnologia.Visible = false;
                cmbTecnologia.Visible = false;
            }
            // Replaces the designer MaxLength of 6 with the configured digit count.
            tbNumeroInicial.MaxLength = CalteviaApplication.SIGE.Params.CartaoMaxDigitos;
            tbNumeroInicial.Text = CartaoList.DefaultCardNumber().ToString();
        }
        private void AtribuirNomes()
        {
            Text = CalteviaResources.PedidoCartao + " " + CalteviaResources.Visitante;
            lbQuantidade.Text = CalteviaResources.NCartoesVisitante_;
            lbNumero.Text = CalteviaResources.Numero + ":";
            lbTecnologia.Text = CalteviaResources.Tecnologia;
        }
        /// <summary>
        /// An OK result means the export was attempted, not that it succeeded: failures are
        /// reported only by message boxes inside ExportSubstituicao.
        /// </summary>
        public static DialogResult Run()
        {
            frmPedidoVisitante frm = new frmPedidoVisitante();
            var r = frm.ShowDialog();
            if (r == DialogResult.OK)
            {
                // The controls are read after ShowDialog returns, from the closed form, which
                // still holds the typed values.
                ExportSubstituicao(frm.tbCartoesVisitante.Text, frm.tbNumeroInicial.Text, frm.cmbTecnologia.GetSelected<CartaoTipoTecnologia>());
            }
            return r;
        }

        private static void ExportSubstituicao(string qtd, string inicio, QuabeLor.Types.Enums.CartaoTipoTecnologia c)
        {
            long qtdSubs = 0;
            long inicioNumero = 0;
            // A failed parse leaves 0, so an empty or non-numeric quantity such as "abc" creates a
            // request with no lines that is still inserted and exported.
            long.TryParse(qtd, out qtdSubs);
            long.TryParse(inicio, out inicioNumero);

            string error = "";

            // Every exit path below reaches CommitIfStartedByMe or RollbackIfStartedByMe,
            // including the catch block.
            Sige3AppBase.Database.StartTransactionIfStartedByMe(true);

            try
            {
                //Cria o PedidoCartao
                var p = new CartaoPedido(Sige3AppBase.Database);
                p.refEnumTipoTecnologia = (long)c;
                p.Estado = CartaoPedido.CartaoPedidoEstados.Pedido;
                p.Data = DateTime.Now;
                // The header is inserted before the lines because each line points to it through
                // Pedido.
                p.Insert();

                //Cria quantidade de pedidos de linha para visitante
                for (int i = 0; i < qtdSubs; i++)
                {
                    // Each card gets its own line with quantity 1, so a quantity of "5" produces
                    // five lines rather than one line of 5.
                    AddCartaoPedidoLinha(p, QuabeLor.Business.Cartoes.CartaoTipoEnum.Visitante);
                }
                var pv = new PedidoCartoesExport(p);

                // This flag chooses the export route: the web route commits without a message, the
                // other route commits and then shows a success message.
                if (CalteviaApplicationBase.Instance.VerificaBloqueados)
                {
                    var r = pv.WebPedido(inicioNumero, false, false, c);
                    // On error and cancel the export's progress form is closed here before the
                    // rollback; on ok it is left to the export.
                    if (r.Result == ExportacaoResultsTipos.error)
                    {
                        pv.FormProgress.Close();
                        error = CalteviaResources.OcorreuUmErro + "\r\n" + CalteviaResources.AoCriarPedidoCartoes;
                    }
                    else if (r.Result == ExportacaoResultsTipos.ok)
                    {
                        Sige3AppBase.Database.CommitIfStartedByMe(true);
                        return;
                    }
                    else if (r.Result == ExportacaoResultsTipos.cancel)
                    {
                        pv.FormProgress.Close();
                        error = CalteviaResources.ProcessoCancelado;
                    }
                }
                else
                {
                    // The file route passes the fixed Mobi request type and Tudo processing, with
                    // the same start number and technology as the web route.
                    var r = pv.ExportPedido(CartaoPedidoTipos.Mobi, inicioNumero, false, false, PedidoProcessamentoTipo.Tudo, c);
                    if (r.Result == ExportacaoResultsTipos.error)
                    {
                        pv.FormProgress.Close();
                        error = CalteviaResources.OcorreuUmErro + "\r\n" + CalteviaResources.AoCriarPedidoCartoes;
                    }
                    else if (r.Result == ExportacaoResultsTipos.ok)
                    {
                        Sige3AppBase.Database.CommitIfStartedByMe(true);
                        MsgBox.Go(MsgTipo.Sucesso, CalteviaResources.FicheiroPedidoCartoes + " \r\n" + CalteviaResources.CriadoComSucesso, MsgBots.Ok);
                        return;
                    }
                    else if (r.Result == ExportacaoResultsTipos.cancel)
                    {
                        pv.FormProgress.Close();
                        error = CalteviaResources.ProcessoCancelado;
                    }
                }

                // Reached after error, cancel or any other result; only error and cancel set a
                // message, so any other result rolls back without telling the operator.
                Sige3AppBase.Database.RollbackIfStartedByMe(true);

                if (!string.IsNullOrEmpty(error))
                    MsgBox.Go(MsgTipo.Alerta, error, MsgBots.Ok);
            }
            catch (Exception)
            {
                // Any exception ends here: the transaction is rolled back and the operator is alerted.
                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                MsgBox.Go(MsgTipo.Alerta, CalteviaResources.OcorreuUmErro + "\r\n" + CalteviaResources.AoCriarPedidoCartoes, MsgBots.Ok);
            }

        }

        /// <summary>
        /// Uses the same Sige3AppBase.Database as the header, so the line is written inside the
        /// transaction opened by ExportSubstituicao.
        /// </summary>
        private static void AddCartaoPedidoLinha(CartaoPedido cp, QuabeLor.Business.Cartoes.CartaoTipoEnum tipo)
        {
            CartaoPedidoLinha cpl = new CartaoPedidoLinha(Sige3AppBase.Database);
            cpl.Quant = 1;
            cpl.deleted = QuabeLor.Data.Deleteds.Active;
            cpl.Pedido = cp;
            cpl.Tipo = tipo;
            cpl.Insert();
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbTecnologia = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbTecnologia = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbNumeroInicial = new QuabeLor.Forms.Common.CalteviaTextBox();
            this.lbNumero = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbCartoesVisitante = new QuabeLor.Forms.Common.CalteviaTextBox();
            this.lbQuantidade = new QuabeLor.Forms.Common.CalteviaLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.calteviaBotao2 = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaBotao1 = new QuabeLor.Forms.Common.CalteviaBotao();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            //
            // cmbTecnologia
            //
            this.cmbTecnologia.AutoSort = true;
            this.cmbTecnologia.CanHaveNull = false;
            this.cmbTecnologia.ConstrutorVazio = false;
            this.cmbTecnologia.DisableSearch = false;
            this.cmbTecnologia.FormattingEnabled = true;
            this.cmbTecnologia.InListRefresh = false;
            this.cmbTecnologia.Location = new System.Drawing.Point(154, 88);
            this.cmbTecnologia.Name = "cmbTecnologia";
            this.cmbTecnologia.NullName = "Nenhum";
            this.cmbTecnologia.Size = new System.Drawing.Size(184, 21);
            this.cmbTecnologia.TabIndex = 19;
            //
            // lbTecnologia
            //
            this.lbTecnologia.AutoEllipsis = true;
            this.lbTecnologia.AutoSize = true;
            this.lbTecnologia.DoNotTranslate = false;
            this.lbTecnologia.IsTranslated = false;
            this.lbTecnologia.Location = new System.Drawing.Point(65, 91);
            this.lbTecnologia.Name = "lbTecnologia";
            this.lbTecnologia.Size = new System.Drawing.Size(63, 13);
            this.lbTecnologia.TabIndex = 18;
            this.lbTecnologia.Text = "Tecnologia:";
            //
            // tbNumeroInicial
            //
            this.tbNumeroInicial.BackColor = System.Drawing.Color.White;
            this.tbNumeroInicial.DataType = default(QuabeLor.Forms.Common.CalteviaTextBox.DataTypes);
            this.tbNumeroInicial.DecimalPlaces = 2;
            this.tbNumeroInicial.HasSearchDelay = false;
            this.tbNumeroInicial.HourFormat = "HH:MM";
            this.tbNumeroInicial.Location = new System.Drawing.Point(154, 51);
            this.tbNumeroInicial.MaxLength = 6;
            this.tbNumeroInicial.Name = "tbNumeroInicial";
            this.tbNumeroInicial.Size = new System.Drawing.Size(108, 20);
            this.tbNumeroInicial.TabIndex = 16;
            this.tbNumeroInicial.Text = "0";
            this.tbNumeroInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbNumero
            //
            this.lbNumero.AutoEllipsis = true;
            this.lbNumero.AutoSize = true;
            this.lbNumero.DoNotTranslate = false;
            this.lbNumero.IsTranslated = false;
            this.lbNumero.Location = new System.Drawing.Point(81, 51);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(47, 13);
            this.lbNumero.TabIndex = 17;
            this.lbNumero.Text = "Número:";
            //
            // tbCartoesVisitante
            //
            this.tbCartoesVisitante.DataType = QuabeLor.Forms.Common.CalteviaTextBox.DataTypes.Integer;
            this.tbCartoesVisitante.DecimalPlaces = 2;
            this.tbCartoesVisitante.HasSearchDelay = false;
            this.tbCartoesVisitante.HourFormat = "HH:MM";
            this.tbCartoesVisitante.Location = new System.Drawing.Point(154, 16);
            this.tbCartoesVisitante.MaxLength = 9;
            this.tbCartoesVisitante.Name = "tbCartoesVisitante";
            this.tbCartoesVisitante.Size = new System.Drawing.Size(52, 20);
            this.tbCartoesVisitante.TabIndex = 14;
            this.tbCartoesVisitante.Text = "0";
            this.tbCartoesVisitante.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbQuantidade
            //
            this.lbQuantidade.AutoEllipsis = true;
            this.lbQuantidade.AutoSize = true;
            this.lbQuantidade.DoNotTranslate = false;
            this.lbQuantidade.IsTranslated = false;
            this.lbQuantidade.Location = new System.Drawing.Point(24, 19);
            this.lbQuantidade.Name = "lbQuantidade";
            this.lbQuantidade.Size = new System.Drawing.Size(104, 13);
            this.lbQuantidade.TabIndex = 15;
            this.lbQuantidade.Text = "Nº Cartões Visitante:";
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.calteviaBotao2);
            this.groupBox1.Controls.Add(this.calteviaBotao1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 49);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            //
            // calteviaBotao2
            //
            this.calteviaBotao2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.calteviaBotao2.CheckPermission = false;
            this.calteviaBotao2.CommandID = 0;
            this.calteviaBotao2.CommandKey = "";
            this.calteviaBotao2.DefaultButton = false;
            this.calteviaBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.calteviaBotao2.Enabled2 = true;
            this.calteviaBotao2.Formato = default(QuabeLor.Forms.Common.CalteviaBotao.Formatos);
            this.calteviaBotao2.Hash = "Cancel";
            this.calteviaBotao2.Icone = null;
            this.calteviaBotao2.IconKey = null;
            this.calteviaBotao2.Image = null;
            this.calteviaBotao2.IsTranslated = false;
            this.calteviaBotao2.Location = new System.Drawing.Point(233, 13);
            this.calteviaBotao2.Name = "calteviaBotao2";
            this.calteviaBotao2.ShortcutText = "";
            this.calteviaBotao2.ShowShortcut = false;
            this.calteviaBotao2.Size = new System.Drawing.Size(122, 33);
            this.calteviaBotao2.TabIndex = 1;
            this.calteviaBotao2.Text = "Cancelar";
            this.calteviaBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.calteviaBotao2.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Cancelar;
            this.calteviaBotao2.UseVisualStyleBackColor = true;
            //
            // calteviaBotao1
            //
            this.calteviaBotao1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.calteviaBotao1.CheckPermission = true;
            this.calteviaBotao1.CommandID = 0;
            this.calteviaBotao1.CommandKey = "";
            this.calteviaBotao1.DefaultButton = true;
            this.calteviaBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.calteviaBotao1.Enabled2 = true;
            this.calteviaBotao1.Formato = default(QuabeLor.Forms.Common.CalteviaBotao.Formatos);
            this.calteviaBotao1.Hash = "Ok";
            this.calteviaBotao1.Icone = null;
            this.calteviaBotao1.IconKey = null;
            this.calteviaBotao1.Image = null;
            this.calteviaBotao1.IsTranslated = false;
            this.calteviaBotao1.Location = new System.Drawing.Point(105, 13);
            this.calteviaBotao1.Name = "calteviaBotao1";
            this.calteviaBotao1.ShortcutText = "";
            this.calteviaBotao1.ShowShortcut = false;
            this.calteviaBotao1.Size = new System.Drawing.Size(122, 33);
            this.calteviaBotao1.TabIndex = 0;
            this.calteviaBotao1.Text = "Ok";
            this.calteviaBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.calteviaBotao1.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Confirmar;
            this.calteviaBotao1.UseVisualStyleBackColor = true;
            //
            // frmPedidoVisitante
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 173);
            this.Controls.Add(this.cmbTecnologia);
            this.Controls.Add(this.lbTecnologia);
            this.Controls.Add(this.tbNumeroInicial);
            this.Controls.Add(this.lbNumero);
            this.Controls.Add(this.tbCartoesVisitante);
            this.Controls.Add(this.lbQuantidade);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmPedidoVisitante";
            this.Text = "frmPedidoVisitante";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
