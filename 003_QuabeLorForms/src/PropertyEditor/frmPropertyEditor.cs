using System;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.PropertyEditor
{
    /// <summary>
    /// Altera de uma vez várias fichas escolhidas numa grelha: cada PropertyEditor activo dá o novo valor
    /// da sua propriedade a todas; Save grava cada uma pela própria entidade.
    /// </summary>
    public class frmPropertyEditor : Form
    {
        private readonly DataGridViewSelectedRowCollection _Selecteds;
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();
        private readonly ProgressBar pbProgresso = new ProgressBar();
        private readonly Label lblProgresso = new Label();

        public frmPropertyEditor()
        {
            btnOk.Text = Strings.MioResources.Ok;
            btnCancel.Text = Strings.MioResources.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Click += (s, e) => { if (DoOk()) { DialogResult = DialogResult.OK; Close(); } };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            pbProgresso.Dock = DockStyle.Bottom;
            pbProgresso.Height = 6;
            pbProgresso.Visible = false;
            lblProgresso.Dock = DockStyle.Bottom;
            lblProgresso.AutoSize = false;
            lblProgresso.Height = 16;
            lblProgresso.Visible = false;
            Controls.Add(pbProgresso);
            Controls.Add(lblProgresso);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public frmPropertyEditor(DataGridViewSelectedRowCollection Selecteds)
            : this()
        {
            _Selecteds = Selecteds;
            Init();
        }

        /// <summary>Cria os controlos do editor (o construtor com as fichas escolhidas chama-o).</summary>
        public virtual void Init()
        {
        }

        /// <summary>As linhas escolhidas na grelha.</summary>
        protected DataGridViewSelectedRowCollection Selecionados
        {
            get { return _Selecteds; }
        }

        protected virtual string EntityName
        {
            get { return ""; }
        }

        /// <summary>Carrega as listas e o objecto modelo dos editores.</summary>
        protected virtual void SetupDatasource()
        {
        }

        /// <summary>As subclasses gravam as fichas e chamam-no no fim.</summary>
        protected virtual bool DoOk()
        {
            return true;
        }

        /// <summary>Mostra o avanço da gravação: actual de total, com o texto da ficha.</summary>
        protected void SetProgress(int total, int actual, string texto)
        {
            pbProgresso.Visible = lblProgresso.Visible = true;
            pbProgresso.Maximum = Math.Max(total, 1);
            pbProgresso.Value = Math.Min(Math.Max(actual, 0), pbProgresso.Maximum);
            lblProgresso.Text = texto;
            Application.DoEvents();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            btnCancel.Location = new System.Drawing.Point(ClientSize.Width - btnCancel.Width - 8, ClientSize.Height - btnCancel.Height - 8);
            btnOk.Location = new System.Drawing.Point(btnCancel.Left - btnOk.Width - 6, btnCancel.Top);
            if (string.IsNullOrEmpty(Text))
                Text = EntityName;
            if (!MioEnv.InDesignMode)
                SetupDatasource();
        }

        /// <summary>Aplica os editores activos a cada ficha escolhida e grava-a; pára no primeiro erro.</summary>
        protected bool Save()
        {
            if (_Selecteds == null)
                return true;
            foreach (DataGridViewRow r in _Selecteds)
            {
                object item = r.DataBoundItem;
                if (item is ICanBeConverted)
                    item = (item as ICanBeConverted).Convert();
                SetValues(item, this);
                var entidade = item as IDBEntityBase;
                if (entidade != null && !entidade.Update())
                {
                    MsgBox.ShowError(EntityName, entidade);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Dá a item o valor de cada PropertyEditor activo de c (ou dos controlos dentro de c).</summary>
        protected virtual void SetValues(object item, Control c)
        {
            var pe = c as PropertyEditor;
            if (pe != null)
            {
                if (pe.Active && pe.PropertyName != null)
                    Core.Utils.ReflectionUtils.SetPropertyValue(item, pe.PropertyName, pe.Value);
                return;
            }
            foreach (Control x in c.Controls)
                SetValues(item, x);
        }
    }
}
