/*
 * Merges one user into another. The dialog takes a process number and a user type for a source and
 * a destination. On confirmation it moves the source's accounts, account entries, documents and
 * meals to the destination, then deletes the source user. Run calls TransferConta only when the
 * dialog closes with OK. All writes share one database transaction, which is rolled back at the
 * first failed update or any caught exception and committed only after the source user is deleted.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Planos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Contas {
    public class frmJuntarContas : Dialog {
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CTextBox tborigem;
        private CTextBox tbDestino;
        private MioGroupBox mioGroupBox2;
        private MioBotao botOK;
        private MioBotao mioBotao1;
        private CComboBox cTipoA;
        private CComboBox cTipoB;
        private IContainer components = null;

        public frmJuntarContas() {
            InitializeComponent();
            if (MioEnv.InDesignMode)
                return;

            // The type combos are filled on Load rather than here, and not at all in design mode.
            Load += new EventHandler(frmJuntarContas_Load);
        }

        void frmJuntarContas_Load(object sender, EventArgs e)
        {
            cTipoA.DataSource = Types.Enums.EnumData.GetEnumList<UtilizadorTipos>();
            cTipoA.DisplayMember = "Nome";

            cTipoB.DataSource = Types.Enums.EnumData.GetEnumList<UtilizadorTipos>();
            cTipoB.DisplayMember = "Nome";
        }

        /// <summary>
        /// The returned value is the dialog's result, not the outcome of the transfer: OK is
        /// returned even if the user then answers No or the transfer stops on an error.
        /// </summary>
        public static DialogResult Run() {
            frmJuntarContas form = new frmJuntarContas();
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK) {
                form.TransferConta();
            }
            return result;
        }

        void TransferConta() {
            if (MessageBox.Show("Tem a certeza que pretende transferir conta?", "Confirmação", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                // Int64.Parse throws for empty or non-numeric text; these lookups run before the
                // transaction and the try block below start.
                Utilizador userA = Utilizador.GetByProcessoTipo(Int64.Parse(tborigem.Text), (int)cTipoA.GetSelected<UtilizadorTipos>());
                Utilizador userB = Utilizador.GetByProcessoTipo(Int64.Parse(tbDestino.Text), (int)cTipoB.GetSelected<UtilizadorTipos>());
                
                // These checks return before any transaction starts, so nothing has been written
                // yet.
                if (userA.Conta == null) {
                    MessageBox.Show(MioResources.ContaNull);
                    return;
                }
                if (userB.Conta == null) {
                    MessageBox.Show(MioResources.ContaNull);
                    return;
                }
                // Merging a user into itself would move rows onto that same user and then delete
                // it, so identical IDs are refused.
                if (userA.UtilizadorID == userB.UtilizadorID) {
                    MessageBox.Show("A conta de origem e a conta de destino são a mesma.");
                    return;
                }
                // From here on every exit calls RollbackIfStartedByMe or, at the end,
                // CommitIfStartedByMe, so partial updates are not committed.
                Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
                try {
                    UtilizadorContaList contaList = userA.GetContaForcedList();

                    //Conta ou contas do user origem
                    foreach (Business.Utilizadores.Contas.UtilizadorConta contaA in contaList) {
                        Business.Utilizadores.Contas.UtilizadorConta contaB = userB.GetContaForced(contaA.Tipo);

                        // True when the destination already has an account of the same Tipo, so
                        // the source account is merged into it; false when the source account is
                        // handed over to the destination. Example: the source has accounts of
                        // types X and Y and the destination only X. For X, entries and documents
                        // move to the destination's X account, and the source plan is deleted and
                        // the account marked deleted. Y is reassigned with its ID unchanged.
                        bool primeiroContaB = true;
                        if (contaB==null) {
                            primeiroContaB = false;
                            //Mudar para user destino
                            contaA.refUtilizador = userB.UtilizadorID;
                            if(!contaA.UpdateRow()){
                                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                                MessageBox.Show("Erro a transferir conta: " + contaA.ErrorMsg());
                                return;
                            }                            
                        } else {
                            //Ou Alterar user do extracto
                            foreach (Business.Planos.PlanoCC extrato in contaA.Plano.Extrato) {
                                extrato.refPlano = contaB.refPlano;
                                if (!extrato.UpdateRow()) {
                                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                                    MessageBox.Show("Erro a transferir conta: " + extrato.ErrorMsg());
                                    return;
                                }
                            }
                        }

                        //Mudar dos documentos e a sua conta caso
                        foreach (Business.Documentos.Documento documento in userA.Documentos) {
                            if (documento.refUtilizadorConta == contaA.ID) {
                                if (primeiroContaB) {
                                    documento.refUtilizadorConta = contaB.ID;
                                }
                                documento.refUtilizador = userB.ID;
                                if (!documento.UpdateRow()) {
                                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                                    MessageBox.Show("Erro a transferir documento: " + documento.ErrorMsg());
                                    return;
                                }
                            }
                        }

                        // Runs after the documents have been pointed at contaB, so none still
                        // reference the account being marked deleted.
                        if (primeiroContaB) {  
                            //apagar o plano da conta
                            contaA.refPlano = contaA.refPlano;
                            if (!contaA.Plano.Delete()) {
                                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                                MessageBox.Show("Erro a apagar plano de conta: " + contaA.Plano.ErrorMsg());
                                return;
                            }
                            //apagar conta de utilizador
                            contaA.deleted = Deleteds.Apagado;
                            if (!contaA.UpdateRow()) {
                                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                                MessageBox.Show("Erro a apagar utilizador conta: " + contaA.ErrorMsg());
                                return;
                            }
                        }
                    }

                    // Meals are moved once for the whole user, after all accounts are handled.
                    Business.Produtos.Refeicoes.RefeicaoList refList = Business.Produtos.Refeicoes.RefeicaoList.SelectByUtilizador(Sige3AppBase.Database, userA);
                    foreach (var item in refList) {
                        item.refUtilizador = userB.UtilizadorID;
                        if (!item.UpdateRow()) {
                            Sige3AppBase.Database.RollbackIfStartedByMe(true);
                            MessageBox.Show("Erro a transferir refeição.");
                            return;
                        }
                    }

                    userA.SIGA.Delete();

                    //Apagar USER origem
                    if (!userA.Delete()) {
                        Sige3AppBase.Database.RollbackIfStartedByMe(true);
                        MessageBox.Show("Erro a apagar utilizador: " + userA.ErrorMsg());
                        return;
                    }                    
                    Sige3AppBase.Database.CommitIfStartedByMe(true);
                    MessageBox.Show("Operação realizada com sucesso");
                } catch (Exception err) {
                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    MessageBox.Show(err.Message);
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
         private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tborigem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbDestino = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.cTipoA = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cTipoB = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(26, 22);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(121, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Processo conta a migrar";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(217, 22);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(103, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Processo conta final";
            // 
            // tborigem
            // 
            this.tborigem.Location = new System.Drawing.Point(29, 38);
            this.tborigem.Name = "tborigem";
            this.tborigem.OnlyNumbers = false;
            this.tborigem.Size = new System.Drawing.Size(118, 20);
            this.tborigem.TabIndex = 2;
            // 
            // tbDestino
            // 
            this.tbDestino.Location = new System.Drawing.Point(220, 38);
            this.tbDestino.Name = "tbDestino";
            this.tbDestino.OnlyNumbers = false;
            this.tbDestino.Size = new System.Drawing.Size(118, 20);
            this.tbDestino.TabIndex = 3;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOK);
            this.mioGroupBox2.Controls.Add(this.mioBotao1);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(12, 101);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(344, 46);
            this.mioGroupBox2.TabIndex = 4;
            this.mioGroupBox2.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.CheckPermission = true;
            this.botOK.CommandID = ((long)(0));
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.PalavraEImagem;
            this.botOK.Hash = null;
            this.botOK.Icone = null;
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(165, 12);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(80, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Confirmar";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Guardar;
            this.botOK.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = false;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.PalavraEImagem;
            this.mioBotao1.Hash = "Cancel";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(251, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // cTipoA
            // 
            this.cTipoA.AutoSort = true;
            this.cTipoA.CanHaveNull = false;
            this.cTipoA.ConstrutorVazio = false;
            this.cTipoA.DisableSearch = false;
            this.cTipoA.FormattingEnabled = true;
            this.cTipoA.InListRefresh = false;
            this.cTipoA.Location = new System.Drawing.Point(29, 74);
            this.cTipoA.Name = "cTipoA";
            this.cTipoA.NullName = "Nenhum";
            this.cTipoA.Size = new System.Drawing.Size(121, 21);
            this.cTipoA.TabIndex = 5;
            // 
            // cTipoB
            // 
            this.cTipoB.AutoSort = true;
            this.cTipoB.CanHaveNull = false;
            this.cTipoB.ConstrutorVazio = false;
            this.cTipoB.DisableSearch = false;
            this.cTipoB.FormattingEnabled = true;
            this.cTipoB.InListRefresh = false;
            this.cTipoB.Location = new System.Drawing.Point(217, 74);
            this.cTipoB.Name = "cTipoB";
            this.cTipoB.NullName = "Nenhum";
            this.cTipoB.Size = new System.Drawing.Size(121, 21);
            this.cTipoB.TabIndex = 6;
            // 
            // frmJuntarContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 159);
            this.Controls.Add(this.cTipoB);
            this.Controls.Add(this.cTipoA);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.tbDestino);
            this.Controls.Add(this.tborigem);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmJuntarContas";
            this.ShowIcon = false;
            this.Text = "frmJuntarContas";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
