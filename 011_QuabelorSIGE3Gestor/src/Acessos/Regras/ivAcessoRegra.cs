/*
 * Edits one access rule (AcessoRegra). DataBind binds the name, anti-passback, temporary, time,
 * blocking and level fields to controls, then InitTree shows the rule's profiles as a tree.
 * InitTree clears the view and the node list, then creates a root node named after the rule.
 * InitNodes turns Item.Profiles into Nodo objects held in _nodosLista, and AddNodesToTree attaches
 * those to ctrvPerfis. The "Alterar Perfis" button opens frmPerfis and rebuilds the tree when it
 * reports a change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Acessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Gestor.Acessos.Regras {
    public class ivAcessoRegra : ItemViewer {
        /// <summary>
        /// Flat list of every Nodo built for the current tree, in creation order. A parent is
        /// always created before its children.
        /// </summary>
        List<Nodo> _nodosLista;
        MioGroupBox gTemporario;
        MioLabel lbTempo;
        CCheckBox cchkTemporario;
        CCheckBox cchkAntiPassBack;
        CButton cbtAlterarPerfis;
        CTreeView ctrvPerfis;
        CComboBox ccbxNivel;
        CTextBox ctxtNome;
        CCheckBox cchkBloqueia;
        CLabel cLabel2;
        CLabel cLabel1;
        CNumericUpAndDownInt nudTempo;
        private System.ComponentModel.IContainer components = null;

        public ivAcessoRegra()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Acessos.AcessoRegras;
            // AddNode calls use image indices 0 to 4. These match the five images added here, in
            // order, when the list starts empty: root, time profile, group/room/block, access
            // point, floors.
            ctrvPerfis.ImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("icon_computador"));
            ctrvPerfis.ImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("stopwatch_run"));
            ctrvPerfis.ImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("PlacasGrupo"));
            ctrvPerfis.ImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("placas"));
            ctrvPerfis.ImageList.Images.Add(QuabeLor.Resources.Properties.Resources.edificio);
            // These override the designer's MiddleRight alignment.
            cchkAntiPassBack.CheckAlign = ContentAlignment.MiddleLeft;
            cchkBloqueia.CheckAlign = ContentAlignment.MiddleLeft;
            cchkTemporario.CheckAlign = ContentAlignment.MiddleLeft;
            // The resource texts set here replace the designer's default control texts.
            this.Title = MioResources.Acessos + " - " + MioResources.Regra;
            gTemporario.Text = MioResources.Temporario;
            cchkBloqueia.Text = MioResources.BloqueiaTemporario;
            lbTempo.Text = MioResources.Tempo + @" (m):";
            cbtAlterarPerfis.Text = MioResources.AlterarPerfis;
            cchkAntiPassBack.Text = MioResources.ControlaAntiPassBack;
            cchkTemporario.Text = MioResources.Temporario;
            cLabel1.Text = MioResources.Acesso;
            cLabel2.Text = MioResources.Nome;
        }

        public AcessoRegra Item {
            // Returns null if the base item is not an AcessoRegra.
            get { return base.Item as AcessoRegra; }
            set { base.Item = value; }
        }

        protected override void DataBind() {
            base.DataBind();
            // A new rule (ID 0) calls InsertTemp before any control is bound and before the tree
            // is built from its profiles.
            if (Item.ID == 0)
                Item.InsertTemp();
            ctxtNome.Bind(this.Item, "Nome");
            cchkAntiPassBack.Bind(this.Item, "AntiPassBack");
            cchkTemporario.Bind(this.Item, "Temporario");
            nudTempo.Bind(this.Item,"Tempo");
            cchkBloqueia.Bind(this.Item,"BloqueiaTemporario");
            // Binds the NivelTipos enum values to the rule's integer-valued NivelAsInt property.
            ccbxNivel.Bind<NivelTipos>(this.Item, "NivelAsInt");
            InitTree();
        }
        #region Tree

        internal List<Nodo> NodosLista {
            get { return GetNodosLista(); }
        }

        /// <summary>
        /// Creates the list lazily, so callers never get null. Setting _nodosLista to null forces a
        /// fresh, empty list on the next access.
        /// </summary>
        private List<Nodo> GetNodosLista() {
            if (_nodosLista != null)
                return _nodosLista;
            _nodosLista = new List<Nodo>();
            return _nodosLista;
        }

        /// <summary>
        /// Only records the node with its parent, label, image indices and data. Nothing appears on
        /// screen until AddNodesToTree attaches it.
        /// </summary>
        private Nodo AddNode(Nodo pai, string label, object dados, int indice_imagem, int indice_imagem_selected) {
            Nodo novo_nodo = new Nodo(pai, label, indice_imagem, indice_imagem_selected, dados);
            NodosLista.Add(novo_nodo);
            return novo_nodo;
        }

        /// <summary>
        /// Nodes with no parent go at the top level, and every other node goes under its parent's
        /// TreeNode. The Contains checks keep a node that is already attached from being added a
        /// second time.
        /// </summary>
        private void AddNodesToTree() {
            for (int i = 0; i < NodosLista.Count; i++) {
                if ((NodosLista[i].Pai == null) && (!ctrvPerfis.Nodes.Contains(NodosLista[i].TreeNode)))
                    ctrvPerfis.Nodes.Add(NodosLista[i].TreeNode);
                else if ((NodosLista[i].Pai != null) && (!NodosLista[i].Pai.TreeNode.Nodes.Contains(NodosLista[i].TreeNode)))
                    NodosLista[i].Pai.TreeNode.Nodes.Add(NodosLista[i].TreeNode);
            }
            ctrvPerfis.ExpandAll();
        }

        /// <summary>
        /// Groups profiles by target: access point, point group, room or room block, tested in that
        /// order. A profile with none of these is skipped. The first profile for a target creates
        /// the target node, and each later profile for the same target only adds its time-profile
        /// child. For example, two profiles for point P with time profiles T1 and T2 give root &gt;
        /// P &gt; T1, T2.
        /// </summary>
        private void InitNodes(Nodo root) {
            Nodo pai;
            AcessoNodosList nodes_list = new AcessoNodosList();
            AcessoNodos acesso_nodes;
            int indice;
            // nodes_list remembers which target already has a node, so the Index lookups below
            // find the existing node.
            foreach (AcessoRegraProfiles acesso_profile in Item.Profiles) {
                if (acesso_profile.AcessoPonto != null) {
                    indice = nodes_list.IndexOfPonto(acesso_profile.AcessoPonto);
                    if (indice == -1) {
                        Nodo ponto;
                        pai = ponto = AddNode(root, acesso_profile.AcessoPonto.Nome, acesso_profile, 3, 3);
                        acesso_nodes = new AcessoNodos(acesso_profile.AcessoPonto, pai);
                        nodes_list.Add(acesso_nodes);
                        if (acesso_profile.TimeProfile != null) {
                            pai = AddNode(pai, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                        // Floor profiles are loaded only for the first profile of each access
                        // point. A "Pisos" node goes under the point, with one child per floor.
                        AcessoRegraElevadorProfilesList elevador_list = AcessoRegraElevadorProfilesList.GetByAcessoRegraProfile(acesso_profile.ID);
                        if (elevador_list.Count > 0) {
                            Nodo nodo_pisos;
                            pai = nodo_pisos = AddNode(ponto, MioResources.Pisos, acesso_profile, 4, 4);
                            foreach (AcessoRegraElevadorProfiles elevador in elevador_list) {
                                pai = AddNode(nodo_pisos, elevador.Piso.Nome, elevador, 4, 4);
                            }
                        }
                    }
                    else {
                        if (acesso_profile.TimeProfile != null) {
                            // The point already has a node, so this adds only the time profile
                            // under it, with no new point node and no floor lookup.
                            pai = AddNode(nodes_list[indice].Nodo, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                    }

                }
                else if (acesso_profile.AcessoPontoGrupo != null) {
                    indice = nodes_list.IndexOfGrupo(acesso_profile.AcessoPontoGrupo);
                    if (indice == -1) {
                        pai = AddNode(root, acesso_profile.AcessoPontoGrupo.Nome, acesso_profile, 2, 2);
                        acesso_nodes = new AcessoNodos(acesso_profile.AcessoPontoGrupo, pai);
                        nodes_list.Add(acesso_nodes);
                        if (acesso_profile.TimeProfile != null) {
                            pai = AddNode(pai, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                    }
                    else {
                        if (acesso_profile.TimeProfile != null) {
                            pai = AddNode(nodes_list[indice].Nodo, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                    }
                }
                else if (acesso_profile.Sala != null) {
                    indice = nodes_list.IndexOfSala(acesso_profile.Sala);
                    if (indice == -1) {
                        pai = AddNode(root, acesso_profile.Sala.Nome, acesso_profile, 2, 2);
                        acesso_nodes = new AcessoNodos(acesso_profile.Sala, pai);
                        nodes_list.Add(acesso_nodes);
                        if (acesso_profile.TimeProfile != null) {
                            pai = AddNode(pai, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                    }
                    else {
                        if (acesso_profile.TimeProfile != null) {
                            pai = AddNode(nodes_list[indice].Nodo, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                    }
                }
                else if (acesso_profile.SalaBloco != null) {
                    indice = nodes_list.IndexOfBloco(acesso_profile.SalaBloco);
                    if (indice == -1) {
                        pai = AddNode(root, acesso_profile.SalaBloco.Nome, acesso_profile, 2, 2);
                        acesso_nodes = new AcessoNodos(acesso_profile.SalaBloco, pai);
                        nodes_list.Add(acesso_nodes);
                        if (acesso_profile.TimeProfile != null) {
                            pai = AddNode(pai, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                    }
                    else {
                        if (acesso_profile.TimeProfile != null) {
                            pai = AddNode(nodes_list[indice].Nodo, acesso_profile.TimeProfile.Nome, acesso_profile, 1, 1);
                        }
                    }
                }
            }
        }

        public void InitTree() {
            // Clearing the view and nulling the list must happen before AddNode is called.
            // Otherwise nodes from the previous build would be re-added alongside the new ones.
            this.ctrvPerfis.Nodes.Clear();
            this._nodosLista = null;
            this.ctrvPerfis.ImageList.Images.Add(QuabeLor.Resources.Resources.GetIcon("stopwatch_run"));
            // The root has no parent and no data. Its label is the rule's current name.
            Nodo root = AddNode(null, Item.Nome, null, 0, 0);
            InitNodes(root);
            AddNodesToTree();
        }
        #endregion

        private void cbtAlterarPerfis_Click(object sender, EventArgs e) {
            // When the rule cannot be updated, its error message is shown and the profile dialog
            // never opens.
            if (!this.Item.CanUpdate()) {
                MsgBox.Go(MsgTipo.Informacao, this.Item.ErrorMsg(), MsgBots.Ok);
                return;
            }
            AcessoRegra aux = this.Item;
            // The tree is rebuilt from Item only when the dialog returns true. Otherwise the
            // current tree stays as it is.
            if (frmPerfis.Update(ref aux))
                InitTree();
        }

        private void cchkTemporario_CheckedChanged(object sender, EventArgs e) {
            // The time and blocking controls can be used only while the temporary flag is checked.
            if (cchkTemporario.Checked == true) {
                gTemporario.Enabled = true;
            }
            else {
                gTemporario.Enabled = false;
            }
        }

        public override Result Save() {
            return base.Save(); 
        }
        
        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container, which owns the controls created with
            // this.components, then lets the base class release the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the controls into the inherited panel1. gTemporario starts disabled and hidden,
        /// cchkTemporario starts hidden, and nudTempo is capped at 1000. The method also wires the
        /// button's Click and the checkbox's CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gTemporario = new QuabeLor.Forms.Containers.MioGroupBox();
            this.nudTempo = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cchkBloqueia = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lbTempo = new QuabeLor.Forms.Common.MioLabel();
            this.ctxtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.ccbxNivel = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.ctrvPerfis = new QuabeLor.Forms.NewForms.CommonControls.CTreeView(this.components);
            this.cbtAlterarPerfis = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.cchkAntiPassBack = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cchkTemporario = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.gTemporario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cchkTemporario);
            this.panel1.Controls.Add(this.cchkAntiPassBack);
            this.panel1.Controls.Add(this.cbtAlterarPerfis);
            this.panel1.Controls.Add(this.ctrvPerfis);
            this.panel1.Controls.Add(this.ccbxNivel);
            this.panel1.Controls.Add(this.ctxtNome);
            this.panel1.Controls.Add(this.gTemporario);
            this.panel1.Size = new System.Drawing.Size(338, 398);
            // 
            // gTemporario
            // 
            this.gTemporario.Controls.Add(this.nudTempo);
            this.gTemporario.Controls.Add(this.cchkBloqueia);
            this.gTemporario.Controls.Add(this.lbTempo);
            this.gTemporario.DoNotTranslate = false;
            this.gTemporario.Enabled = false;
            this.gTemporario.Location = new System.Drawing.Point(159, 316);
            this.gTemporario.Name = "gTemporario";
            this.gTemporario.Size = new System.Drawing.Size(166, 77);
            this.gTemporario.TabIndex = 51;
            this.gTemporario.TabStop = false;
            this.gTemporario.Text = "Temporário";
            this.gTemporario.Visible = false;
            // 
            // nudTempo
            // 
            this.nudTempo.Location = new System.Drawing.Point(102, 19);
            this.nudTempo.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTempo.Name = "nudTempo";
            this.nudTempo.ShowMoney = false;
            this.nudTempo.Size = new System.Drawing.Size(44, 20);
            this.nudTempo.TabIndex = 39;
            this.nudTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTempo.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // cchkBloqueia
            // 
            this.cchkBloqueia.AutoSize = true;
            this.cchkBloqueia.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cchkBloqueia.Location = new System.Drawing.Point(23, 45);
            this.cchkBloqueia.Name = "cchkBloqueia";
            this.cchkBloqueia.Size = new System.Drawing.Size(123, 17);
            this.cchkBloqueia.TabIndex = 38;
            this.cchkBloqueia.Text = "Bloqueia Temporário";
            this.cchkBloqueia.UseVisualStyleBackColor = true;
            // 
            // lbTempo
            // 
            this.lbTempo.AutoEllipsis = true;
            this.lbTempo.AutoSize = true;
            this.lbTempo.DoNotTranslate = false;
            this.lbTempo.IsTranslated = false;
            this.lbTempo.Location = new System.Drawing.Point(20, 21);
            this.lbTempo.Name = "lbTempo";
            this.lbTempo.Size = new System.Drawing.Size(60, 13);
            this.lbTempo.TabIndex = 36;
            this.lbTempo.Text = "Tempo (m):";
            // 
            // ctxtNome
            // 
            this.ctxtNome.Location = new System.Drawing.Point(67, 10);
            this.ctxtNome.Name = "ctxtNome";
            this.ctxtNome.OnlyNumbers = false;
            this.ctxtNome.Size = new System.Drawing.Size(258, 20);
            this.ctxtNome.TabIndex = 52;
            // 
            // ccbxNivel
            // 
            this.ccbxNivel.AutoSort = true;
            this.ccbxNivel.CanHaveNull = false;
            this.ccbxNivel.ConstrutorVazio = false;
            this.ccbxNivel.DisableSearch = false;
            this.ccbxNivel.FormattingEnabled = true;
            this.ccbxNivel.InListRefresh = false;
            this.ccbxNivel.Location = new System.Drawing.Point(67, 45);
            this.ccbxNivel.Name = "ccbxNivel";
            this.ccbxNivel.NullName = null;
            this.ccbxNivel.Size = new System.Drawing.Size(258, 21);
            this.ccbxNivel.TabIndex = 53;
            // 
            // ctrvPerfis
            // 
            this.ctrvPerfis.GetTabPages = null;
            this.ctrvPerfis.ImageIndex = 0;
            this.ctrvPerfis.ItemHeight = 20;
            this.ctrvPerfis.Location = new System.Drawing.Point(15, 100);
            this.ctrvPerfis.Name = "ctrvPerfis";
            this.ctrvPerfis.SelectedImageIndex = 0;
            this.ctrvPerfis.SetActiveTabPage = null;
            this.ctrvPerfis.Size = new System.Drawing.Size(310, 176);
            this.ctrvPerfis.TabIndex = 54;
            // 
            // cbtAlterarPerfis
            // 
            this.cbtAlterarPerfis.AutoDisable = true;
            this.cbtAlterarPerfis.Hash = null;
            this.cbtAlterarPerfis.Icone = null;
            this.cbtAlterarPerfis.iconeSize = 16;
            this.cbtAlterarPerfis.Location = new System.Drawing.Point(217, 282);
            this.cbtAlterarPerfis.Name = "cbtAlterarPerfis";
            this.cbtAlterarPerfis.Size = new System.Drawing.Size(108, 28);
            this.cbtAlterarPerfis.TabIndex = 55;
            this.cbtAlterarPerfis.Text = "Alterar Perfis";
            this.cbtAlterarPerfis.UseVisualStyleBackColor = true;
            this.cbtAlterarPerfis.Click += new System.EventHandler(this.cbtAlterarPerfis_Click);
            // 
            // cchkAntiPassBack
            // 
            this.cchkAntiPassBack.AutoSize = true;
            this.cchkAntiPassBack.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cchkAntiPassBack.Location = new System.Drawing.Point(15, 336);
            this.cchkAntiPassBack.Name = "cchkAntiPassBack";
            this.cchkAntiPassBack.Size = new System.Drawing.Size(133, 17);
            this.cchkAntiPassBack.TabIndex = 56;
            this.cchkAntiPassBack.Text = "Controla AntipassBack";
            this.cchkAntiPassBack.UseVisualStyleBackColor = true;
            // 
            // cchkTemporario
            // 
            this.cchkTemporario.AutoSize = true;
            this.cchkTemporario.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cchkTemporario.Location = new System.Drawing.Point(15, 361);
            this.cchkTemporario.Name = "cchkTemporario";
            this.cchkTemporario.Size = new System.Drawing.Size(79, 17);
            this.cchkTemporario.TabIndex = 57;
            this.cchkTemporario.Text = "Temporário";
            this.cchkTemporario.UseVisualStyleBackColor = true;
            this.cchkTemporario.Visible = false;
            this.cchkTemporario.CheckedChanged += new System.EventHandler(this.cchkTemporario_CheckedChanged);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(17, 48);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(33, 13);
            this.cLabel1.TabIndex = 58;
            this.cLabel1.Text = "Nível";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(17, 13);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(35, 13);
            this.cLabel2.TabIndex = 59;
            this.cLabel2.Text = "Nome";
            // 
            // ivAcessoRegra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAcessoRegra";
            this.Size = new System.Drawing.Size(348, 488);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gTemporario.ResumeLayout(false);
            this.gTemporario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
