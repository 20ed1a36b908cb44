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

        public frmPropertyEditor()
        {
            btnOk.Text = Strings.MioResources.Ok;
            btnCancel.Text = Strings.MioResources.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Click += (s, e) => { if (DoOk()) { DialogResult = DialogResult.OK; Close(); } };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            pbProgresso.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbProgresso.Visible = false;
            Controls.Add(pbProgresso);
            if (!MioEnv.InDesignMode)
                Init();
        }

        /// <summary>Cria os controlos do editor (o InitializeComponent das subclasses).</summary>
        public virtual void Init()
        {
        }

        /// <summary>As linhas escolhidas na grelha.</summary>
        protected DataGridViewSelectedRowCollection Selecionados
        {
            get { return _Selecteds; }
        }

        /// <summary>Mostra o avanço: actual de total fichas tratadas, a última a chamada texto.</summary>
        protected void SetProgress(int total, int actual, string texto)
        {
            pbProgresso.Visible = true;
            pbProgresso.Maximum = Math.Max(total, 1);
            pbProgresso.Value = Math.Min(Math.Max(actual + 1, 0), pbProgresso.Maximum);
            pbProgresso.Text = texto;
            Application.DoEvents();
        }

        public frmPropertyEditor(DataGridViewSelectedRowCollection Selecteds)
            : this()
        {
            _Selecteds = Selecteds;
        }

        protected virtual string EntityName
        {
            get { return ""; }
        }

        /// <summary>Carrega as listas e o objecto modelo dos editores.</summary>
        protected virtual void SetupDatasource()
        {
        }

        protected virtual bool DoOk()
        {
            return Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            btnCancel.Location = new System.Drawing.Point(ClientSize.Width - btnCancel.Width - 8, ClientSize.Height - btnCancel.Height - 8);
            btnOk.Location = new System.Drawing.Point(btnCancel.Left - btnOk.Width - 6, btnCancel.Top);
            pbProgresso.Location = new System.Drawing.Point(8, btnCancel.Top);
            pbProgresso.Width = Math.Max(btnOk.Left - 16, 10);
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
                Aplicar(this, item);
                var entidade = item as IDBEntityBase;
                if (entidade != null && !entidade.Update())
                {
                    MsgBox.ShowError(EntityName, entidade);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Dá a item os valores dos editores activos dentro de c.</summary>
        protected void SetValues(object item, Control c)
        {
            Aplicar(c, item);
        }

        private static void Aplicar(Control c, object item)
        {
            var pe = c as PropertyEditor;
            if (pe != null)
            {
                if (pe.Active && pe.PropertyName != null)
                    Core.Utils.ReflectionUtils.SetPropertyValue(item, pe.PropertyName, pe.Value);
                return;
            }
            foreach (Control x in c.Controls)
                Aplicar(x, item);
        }
    }
}
