/*
 * Edits a single report query: it holds either a clone of a query passed in or a new query it
 * creates on first read, and binds its name, SQL text and version to text boxes. Buttons insert
 * filter placeholders of the form "<#id?title#>" at the caret of the SQL box. The filter list for
 * the current query is loaded on first access and then cached. In design mode both Query and the
 * filter list return null without touching the database.
 */
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Relatorios.Filters;

namespace QuabeLor.SIGE3.Reports.Querys
{
    public class ucQuery : RecordBase
    {
        /// <summary>
        /// Filled on the first read of RelatorioFiltros and never reloaded, so setting a different
        /// Query afterwards leaves the old filters here.
        /// </summary>
        private RelatorioFiltroList _rfl = null;

        public ucQuery()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Browsable(false)]
        public RelatorioFiltroList RelatorioFiltros
        {
            get
            {
                return GetRelatorioFiltroList();
            }
        }

        /// <summary>
        /// Reading Query.ID goes through GetQuery, so if no query was set, a new empty one is
        /// created and cleaned before the filters are selected.
        /// </summary>
        RelatorioFiltroList GetRelatorioFiltroList()
        {
            if (MioEnv.InDesignMode) return null;
            if (_rfl != null) return _rfl;

            _rfl = new RelatorioFiltroList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            _rfl.SelectbyQuery(Query.ID);

            return _rfl;
        }

        Query _Query = null;
        [System.ComponentModel.Browsable(false)]
        public Query Query
        {
            get
            {
                return GetQuery();
            }

            set
            {
                SetQuery(value);
            }
        }

        /// <summary>
        /// _Query must be assigned before CleanRecord runs, because CleanRecord reads Query again;
        /// with _Query still null that read would call back into GetQuery without end.
        /// </summary>
        Query GetQuery()
        {
            if (MioEnv.InDesignMode) return null;
            if (_Query != null) return _Query;

            _Query = new Query(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            CleanRecord();

            return _Query;
        }

        /// <summary>
        /// Keeps the result of Clone() rather than the instance passed in; a null value stays null,
        /// so the next read creates a fresh query.
        /// </summary>
        void SetQuery(Query value)
        {
            if (MioEnv.InDesignMode) return;

            _Query = value;
            if (_Query != null) _Query = _Query.Clone();
        }

        /// <summary>
        /// Defaults for a new record: not deleted, and of the report-query type, which is the type
        /// ucQuerys lists by default.
        /// </summary>
        protected override void CleanRecord()
        {
            Query.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            Query.Tipo = QuabeLor.Business.Relatorios.Enums.QueryTipos.QueryRelatorios;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            tbNome.Bind(Query, "Nome");
            // The version goes up by one each time bindings are defined, before tbVercao is bound,
            // so the disabled box shows the raised value: a query at version 3 shows 4.
            Query.VersaoQuery = Query.VersaoQuery + 1;
            tbQuery.Bind(Query, "QuerySQL");
            tbVercao.Bind(Query, "VersaoQuery");
        }

        private void btAddFiltro_Click(object sender, System.EventArgs e)
        {
            // If the chooser returns null, nothing is inserted and the text is left unchanged.
            int p = -1;
            string filtro = "";
            var fl = Querys.FilterChoose.frmFiltroChoose.Run(default(ListBase.ViewTypes));
            if (fl != null)
            {
                // Optional filters get "I!" after the question mark: filter 12 titled Ano becomes
                // "<#12?I!Ano#>" when optional and "<#12?Ano#>" otherwise.
                if (fl.Tipo == QuabeLor.Business.Relatorios.Enums.FiltroTipos.Opcional)
                {
                    filtro = "<#" + fl.ID + "?I!" + fl.Titulo + "#>";
                }
                else
                {
                    filtro = "<#" + fl.ID + "?" + fl.Titulo + "#>";
                }
                // The caret position is saved before Text is replaced and set back afterwards, so
                // it ends at the start of the inserted placeholder.
                p = tbQuery.SelectionStart;
                tbQuery.Text = tbQuery.Text.Insert(tbQuery.SelectionStart, filtro);
                tbQuery.SelectionStart = p;
            }
        }

        private void tbQuery_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void tbQuery_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// Inserts a fixed placeholder with id 0, using the same save-and-restore of the caret as
        /// the filter button.
        /// </summary>
        private void mioBotao1_Click(object sender, System.EventArgs e)
        {
            var i = tbQuery.SelectionStart;
            tbQuery.Text = tbQuery.Text.Insert(tbQuery.SelectionStart, "<#0?Operador#>");
            tbQuery.SelectionStart = i;
        }

        private void mioBotao2_Click(object sender, System.EventArgs e)
        {
            var i = tbQuery.SelectionStart;
            tbQuery.Text = tbQuery.Text.Insert(tbQuery.SelectionStart, "<#0?AnoLetivo#>");
            tbQuery.SelectionStart = i;
        }

        private void bEntidade_Click(object sender, System.EventArgs e)
        {
            var i = tbQuery.SelectionStart;
            tbQuery.Text = tbQuery.Text.Insert(tbQuery.SelectionStart, "<#0?Entidade#>");
            tbQuery.SelectionStart = i;
        }

        private CTextBox tbNome;
        private MioLabel mioLabel1;
        private MioLabel mioLabel2;
        private CTextBox tbQuery;
        private MioLabel mioLabel3;
        private CTextBox tbVercao;
        private MioBotao btAddFiltro;
        private MioBotao mioBotao1;
        private MioBotao mioBotao2;
        private System.Windows.Forms.Button bEntidade;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNome = new CTextBox(this.components);
            this.mioLabel1 = new MioLabel();
            this.mioLabel2 = new MioLabel();
            this.tbQuery = new CTextBox(this.components);
            this.mioLabel3 = new MioLabel();
            this.tbVercao = new CTextBox(this.components);
            this.btAddFiltro = new MioBotao();
            this.mioBotao1 = new MioBotao();
            this.mioBotao2 = new MioBotao();
            this.bEntidade = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(72, 20);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(464, 20);
            this.tbNome.TabIndex = 0;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 3;
            this.mioLabel1.Text = "Nome:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(8, 58);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(38, 13);
            this.mioLabel2.TabIndex = 5;
            this.mioLabel2.Text = "Query:";
            // 
            // tbQuery
            // 
            this.tbQuery.AcceptsReturn = true;
            this.tbQuery.Location = new System.Drawing.Point(72, 55);
            this.tbQuery.Multiline = true;
            this.tbQuery.Name = "tbQuery";
            this.tbQuery.OnlyNumbers = false;
            this.tbQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbQuery.Size = new System.Drawing.Size(806, 363);
            this.tbQuery.TabIndex = 4;
            this.tbQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQuery_KeyDown);
            this.tbQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbQuery_KeyPress);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(5, 436);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(43, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = "Versão:";
            // 
            // tbVercao
            // 
            this.tbVercao.Enabled = false;
            this.tbVercao.Location = new System.Drawing.Point(72, 433);
            this.tbVercao.MaxLength = 9;
            this.tbVercao.Name = "tbVercao";
            this.tbVercao.OnlyNumbers = false;
            this.tbVercao.Size = new System.Drawing.Size(119, 20);
            this.tbVercao.TabIndex = 6;
            this.tbVercao.Text = "0";
            this.tbVercao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btAddFiltro
            // 
            this.btAddFiltro.CheckPermission = true;
            this.btAddFiltro.CommandID = 0L;
            this.btAddFiltro.CommandKey = "8";
            this.btAddFiltro.DefaultButton = false;
            this.btAddFiltro.Enabled2 = true;
            this.btAddFiltro.Formato = MioBotao.Formatos.Normal;
            this.btAddFiltro.Hash = null;
            this.btAddFiltro.Icone = null;
            this.btAddFiltro.IconKey = null;
            this.btAddFiltro.Image = null;
            this.btAddFiltro.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btAddFiltro.IsTranslated = false;
            this.btAddFiltro.Location = new System.Drawing.Point(884, 55);
            this.btAddFiltro.Name = "btAddFiltro";
            this.btAddFiltro.ShortcutText = "";
            this.btAddFiltro.ShowShortcut = false;
            this.btAddFiltro.Size = new System.Drawing.Size(103, 33);
            this.btAddFiltro.TabIndex = 24;
            this.btAddFiltro.Text = "Adicionar filtro";
            this.btAddFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAddFiltro.Tipo = default(MioBotao.Tipos);
            this.btAddFiltro.UseVisualStyleBackColor = true;
            this.btAddFiltro.Click += new System.EventHandler(this.btAddFiltro_Click);
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = 0L;
            this.mioBotao1.CommandKey = "8";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = null;
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(884, 94);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(103, 47);
            this.mioBotao1.TabIndex = 25;
            this.mioBotao1.Text = "Adicionar Operador";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mioBotao1.Tipo = default(MioBotao.Tipos);
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = true;
            this.mioBotao2.CommandID = 0L;
            this.mioBotao2.CommandKey = "8";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = null;
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(884, 147);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(103, 47);
            this.mioBotao2.TabIndex = 26;
            this.mioBotao2.Text = "Adicionar Ano Letivo";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mioBotao2.Tipo = default(MioBotao.Tipos);
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // bEntidade
            // 
            this.bEntidade.Location = new System.Drawing.Point(884, 200);
            this.bEntidade.Name = "bEntidade";
            this.bEntidade.Size = new System.Drawing.Size(103, 46);
            this.bEntidade.TabIndex = 27;
            this.bEntidade.Text = "Adicionar Entidade";
            this.bEntidade.UseVisualStyleBackColor = true;
            this.bEntidade.Click += new System.EventHandler(this.bEntidade_Click);
            // 
            // ucQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bEntidade);
            this.Controls.Add(this.mioBotao2);
            this.Controls.Add(this.mioBotao1);
            this.Controls.Add(this.btAddFiltro);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbVercao);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbQuery);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbNome);
            this.Name = "ucQuery";
            this.Size = new System.Drawing.Size(1009, 472);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
