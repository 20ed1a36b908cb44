/*
 * Hosts the editor for a single database entity in a dialog, with Ok and Cancel buttons and a
 * toolbar of commands. The bound entity lives in the base Obj, and setting it re-tests which
 * toolbar commands and the Ok button apply. Ok first validates the child editors. Save then
 * inserts or updates the entity, and the host form's DialogResult is set from that outcome, so a
 * failed save keeps the dialog open. Item commands on an entity with no ID first ask to save it,
 * report commands are added to the toolbar on load, and the static ShowForm overloads build the
 * viewer and show it through Dialog.
 */
using System;
using System.Drawing;
using QuabeLor.Forms.Common;
using System.Windows.Forms;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Relatorios.Classes;
using QuabeLor.Business.Relatorios;
using System.Linq;
using QuabeLor.Applications;
using QuabeLor.Utils;
using QuabeLor.Data;
    
namespace QuabeLor.Forms.NewForms
{ 
    public class ItemViewer : Viewer
    {
        public Panel panel1;
        protected MioBotao btnCancel;
        protected MioBotao btnOk;
       
        /// <summary>
        /// Set by the first two ShowForm overloads after the viewer is created, and cleared once
        /// EventHandler has saved a new item before running an item command.
        /// </summary>
        protected bool IsNew = false;
                
        protected internal IDBEntityBase ParentObject { get; set; }
        
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox1;

        public ItemViewer()
        {
            // Set before InitializeComponent so that OnLoad adds the report commands; the
            // constructor that takes an item leaves this flag untouched.
            AutoLoadRelatoriosContexto = true;
            InitializeComponent();
            // Lets a click on Ok trigger validation of the control that is losing focus.
            btnOk.CausesValidation = true;

            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;

            Tools.AutoSize = true;
        }
         
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// The item is bound before DataBind so the base binding sees it; TestCommands runs again
        /// after binding, in addition to the run done by the Obj setter.
        /// </summary>
        public ItemViewer(IDBEntityBase item)
        {
            InitializeComponent();
            Item = item;
            DataBind();
            TestCommands(Item);

            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;
                         
            Tools.AutoSize = true;
        }
                
        /// <summary>
        /// Asks the bound item to select itself again by its own ID; does nothing when no item is
        /// bound.
        /// </summary>
        public virtual void CancelSave()
        {
            if(Item != null)
                Item.Select(Item.ID);
        }
                
        protected override void DataBind()
        {
            base.DataBind();

            // Without SAVE permission for this viewer's action the whole editing panel is
            // disabled, and the check is repeated on every DataBind.
            if (!MioApplicationBase.Instance.CheckSecurity(ActionType.SAVE, Action.ActionName).Ok)
                panel1.Enabled = false;
        }

        /// <summary>
        /// Verifica se o item de comando do viewer foi clicado
        /// Caso seja, ela verifica se o item de name é um Item e se este item é novo.
        /// Apenas quando estas duas situações são verdadeiras o Save é forçado. 
        /// Em qualquer outre situação apenas o comando é executado normalmente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void EventHandler(object sender, EventArgs e)
        {
            var c = GetCommand(sender);
            // Commands with ItemCommand false, such as the report entries added in OnLoad, skip
            // the save prompt and run straight away.
            if (Obj is IDBEntityBase && c.ItemCommand)
            {
                // Example: an item command on an item with ID 0 asks to save first; No returns
                // without running the command, while Yes saves and runs it only if the save
                // succeeded.
                if (Item.ID == 0)
                {
                    if (MsgBox.AskYesOrNo(MioResources.Primeiro_tem_de_salvar_o_formulario_de + " " + Title.ToLower() + " " + MioResources.QuerContinuar))
                    {
                        var res = Save();
                        if (res.NotOk)
                        {
                            MsgBox.ShowError(res);
                            return;
                        }
                    }
                    else
                        return;
                    IsNew = false;
                }
            }
            base.EventHandler(sender, e);
        }
                               
        public IDBEntityBase Item
        {
            // Null when Obj holds something that is not an IDBEntityBase; the setter goes through
            // Obj, so it also re-tests the commands.
            get { return Obj as IDBEntityBase; }
            set { Obj = value; }
        }
                        
        protected override void OnLoad(System.EventArgs e)
        {
            // Adiciona os relatórios no controle nos locais marcados
            if (AutoLoadRelatoriosContexto && ReportsBusiness.GetReportsByLocal != null && ReportsBusiness.ShowRelatorio != null)
            {
                // Reports are looked up by the runtime type name, so each subclass gets the
                // reports registered under its own name.
                var lst = ReportsBusiness.GetReportsByLocal(GetType().Name);

                if (lst.Count > 0)
                {
                    var btnReports = new System.Windows.Forms.ToolStripDropDownButton();
                    btnReports.Name = MioResources.Relatorios;
                    btnReports.Image = BitmapCache.GetBitmap(Properties.Resources.icon_relatorio);
                    btnReports.DropDown = new System.Windows.Forms.ToolStripDropDown();
                    Tools.Items.Add(btnReports);


                    foreach (var x in lst)
                    {
                        // Each command reads Item when clicked, so it reports on whatever item is
                        // bound at that moment; ItemCommand false keeps EventHandler from forcing
                        // a save first.
                        AddCommand(btnReports.DropDown, x.NomeRelatorio, Properties.Resources.icon_relatorio, p =>
                            {
                                ReportsBusiness.ShowRelatorio(x, Item);
                                return true;
                            }, "Relatorio_"+x.Numero).ItemCommand = false;
                    }
                }
            }

            base.OnLoad(e);
            CheckOldControl();
        }

        void CheckOldControl()
        {
            // Only direct children are checked, and the loop stops at the first match, so at most
            // one warning is shown per load.
            foreach (Control c in Controls)
            {
                if (IsOldControl(c))
                {
                    MsgBox.ShowWarning("O control " + c.Name + " é de um tipo não suportado (" + c.GetType() + ")");
                    break;
                }
            }
        }

        bool IsOldControl(Control c)
        {
            return c is MioTextBox || c is MioComboBox || c is MioDateTimePicker || c is MioCheckBox || c is MioRadioButton;
        }

        protected override object Obj
        {
            get
            {
                return base.Obj;
            }
            set
            {
                // A null value keeps the current object, yet the commands are still tested against
                // null.
                if (value != null)
                    base.Obj = value;
                TestCommands(value);
            }
        }
                       
        protected override void TestCommands(object obj)
        {
            Tools.TestCommands(obj);
            TestControl(btnOk, obj);
        }
        
        /// <summary>
        /// Example: a new item has ID 0; if Insert returns 42 the ID becomes 42 and the result is
        /// Ok, while if Insert returns 0 the ID stays 0 and the item's ErrorMsg is returned.
        /// Existing items are updated instead, and the deleted flag is reset to NotDeleted in both
        /// cases.
        /// </summary>
        public virtual Result Save()
        {
            var erro = false;
            Item.deleted = Deleteds.NotDeleted;
            if (Item.ID == 0)
            {
                Item.ID = Item.Insert();
                erro = Item.ID == 0;
            }
            else
                erro = !Item.Update();
            if (erro)
                return Result.Error(Item.ErrorMsg());
            return Result.NewOk();
        }
                

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult res;
            // Os valores ainda por validar nos editores (ligados OnValidation) passam ao registo antes de gravar: o
            // clique no Ok nem sempre lhes tira o foco (no Mono não o tira).
            ValidateChildren();
            // An error result or a result marked Cancel leaves DialogResult at None, so the host
            // form stays open; only a plain Ok result sets OK.
            var r = Save();
            if (!r.Ok)
            {
                MsgBox.Go(MsgTipo.Erro, r.Message, MsgBots.Ok);
                res = System.Windows.Forms.DialogResult.None;
            }
            else
                if (r.Cancel == true)
                    res = System.Windows.Forms.DialogResult.None;
                else
                    res = System.Windows.Forms.DialogResult.OK;

            // Only a Form parent is told the result; inside any other container the click saves
            // without closing anything.
            if (Parent is Form)
                (Parent as Form).DialogResult = res;
        }
                       
        /// <summary>
        /// The result is set on a Form parent before Dialog is closed, so the caller of the dialog
        /// sees the given result.
        /// </summary>
        public void ForceClose(DialogResult result)
        {
            if(Parent is Form)
                (Parent as Form).DialogResult = result;
            this.Dialog.Close();
        }
                
        public static DialogResult ShowForm(Type controlType, IDBEntityBase item, IDBEntityBase parent, string CommandKey, bool newItem)
        {
            // A null type is reported as Cancel and nothing is shown.
            if (controlType == null)
                return DialogResult.Cancel;

            var b = CreateControl(controlType, item, parent);            
            // IsNew is set after CreateControl returns, so it is not yet set while the viewer is
            // being created.
            b.IsNew = newItem;
            return Dialog.ShowControl(b, SystemColors.Control);
        }

        public static DialogResult ShowForm(ItemViewer control, IDBEntityBase item, IDBEntityBase parent, string CommandKey, bool newItem)
        {
            var b = CreateControl(control, item, parent);
            b.IsNew = newItem;
            return Dialog.ShowControl(b, SystemColors.Control);
        }

        /// <summary>
        /// Forwards to the overload that also takes a colour, passing SystemColors.Control.
        /// </summary>
        public static new DialogResult ShowForm(Type controlType, IDBEntityBase item, IDBEntityBase parent, string CommandKey)
        {
           return ShowForm(controlType, item, SystemColors.Control, parent, CommandKey );
        }

        public static new DialogResult ShowForm(ItemViewer controlType, IDBEntityBase item, IDBEntityBase parent, string CommandKey)
        {
            return ShowForm(controlType, item, SystemColors.Control, parent, CommandKey);
        }

        /// <summary>
        /// Same as the overload above, with CommandKey and parent taken in the other order.
        /// </summary>
        public static new DialogResult ShowForm(Type controlType, IDBEntityBase item, string CommandKey, IDBEntityBase parent)
        {
            return ShowForm(controlType, item, SystemColors.Control, parent, CommandKey);
        }

        public static new DialogResult ShowForm<ControlT>(IDBEntityBase item)
        {
             var controlType = typeof(ControlT);
             return ShowForm(controlType, item, SystemColors.Control, null, "");
        }

        /// <summary>
        /// Forwards with no parent and an empty CommandKey.
        /// </summary>
        public static new DialogResult ShowForm<ControlT>(Object item)
        {
            var controlType = typeof(ControlT);
            return ShowForm(controlType, item, SystemColors.Control, null, "");
        }

        public static DialogResult ShowForm(Viewer v, IDBEntityBase item)
        {
            return ShowForm(v, item, SystemColors.Control);
        }

        public void AddButton(Control c)
        {
            // The panel flows right to left, so each added control lands to the left of the ones
            // already there.
            this.flowLayoutPanel1.Controls.Add(c);
        }

        /// <summary>
        /// Setting hides or shows both the button panel and its group box; getting reads only the
        /// panel.
        /// </summary>
        public Boolean ButtonsVisible
        {
            set
            {
                this.flowLayoutPanel1.Visible = value;
                this.groupBox1.Visible = value;
            }
            get
            {
                return this.flowLayoutPanel1.Visible;
            }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// groupBox1 docks to the bottom and panel1 fills the rest; the SetChildIndex calls put
        /// panel1 first in the control order, so it fills only the space the bottom group box
        /// leaves.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = 0;
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(310, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = 0;
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            // Sem DialogResult próprio: é btnOk_Click que fecha com OK depois de gravar (no Mono o OK do botão
            // fechava o registo mesmo quando a gravação falhava).
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(194, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(110, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 299);
            this.panel1.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(428, 41);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(5, 324);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 60);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // ItemViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "ItemViewer";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Size = new System.Drawing.Size(444, 389);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
