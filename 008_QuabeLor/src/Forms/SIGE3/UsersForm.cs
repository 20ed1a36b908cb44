/*
 * Shows a modal dialog around a user selector and returns what was picked. Each static Run
 * overload builds the form, may set a title and an allowed list on the selector, calls the
 * selector's Load, then shows the dialog. The selector's selection is returned only when the
 * dialog closes with OK. Otherwise a freshly constructed group is returned. The OK button starts
 * disabled and follows the selector's selection-change event, so it can only be pressed while the
 * selection is not empty.
 */
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.Forms.SIGE3
{
    public class UsersForm : FormMioBase
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private UserSelector userSelector1;
        private System.ComponentModel.IContainer components = null;

        public UsersForm()
        {
            InitializeComponent();

            // The designer leaves OK disabled, so it stays that way until the first change event
            // reports a non-empty selection.
            userSelector1.OnSelectionChange += new SelectionChange(userSelector1_OnSelectionChange);

            // These assignments run after InitializeComponent, so the resource strings replace the
            // designer captions.
            this.mioBotao2.Text = MioResources.Cancel;
            this.mioBotao1.Text = MioResources.Ok;
        }

        void userSelector1_OnSelectionChange()
        {
            mioBotao1.Enabled = !userSelector1.Seleccao.IsEmpty;
        }

        public static UilizadorMegaGroup Run()
        {
            UsersForm uf = new UsersForm();
            uf.userSelector1.Load();
            DialogResult result = uf.ShowDialog();
            // Cancel or closing the window leaves this fresh instance as the result, so callers
            // get an object rather than null.
            UilizadorMegaGroup selection = new UilizadorMegaGroup();
            if (result == DialogResult.OK)
            {
                selection = uf.userSelector1.Seleccao;
            }
            return selection;
        }
        public static UilizadorMegaGroup Run(string titulo)
        {
            UsersForm uf = new UsersForm();
            uf.Text = titulo;
            uf.userSelector1.Load();
            DialogResult result = uf.ShowDialog();
            UilizadorMegaGroup selection = new UilizadorMegaGroup();
            if (result == DialogResult.OK)
            {
                selection = uf.userSelector1.Seleccao;
            }
            return selection;
        }
        public static UilizadorMegaGroup Run(string titulo, UilizadorMegaGroup listaPermitida)
        {
            UsersForm uf = new UsersForm();
            uf.Text = titulo;
            // The allowed list is assigned before Load so it is already in place when the selector
            // loads.
            uf.userSelector1.listaPermitida = listaPermitida;
            uf.userSelector1.Load();
            DialogResult result = uf.ShowDialog();
            UilizadorMegaGroup selection = new UilizadorMegaGroup();
            if (result == DialogResult.OK)
            {
                selection = uf.userSelector1.Seleccao;
            }
            return selection;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.userSelector1 = new UserSelector();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mioBotao2);
            this.groupBox1.Controls.Add(this.mioBotao1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 429);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(787, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(696, 15);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(79, 25);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled = false;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(599, 14);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(91, 26);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(787, 429);
            this.userSelector1.TabIndex = 2;
            // 
            // UsersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 481);
            this.Controls.Add(this.userSelector1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UsersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UsersForm";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
