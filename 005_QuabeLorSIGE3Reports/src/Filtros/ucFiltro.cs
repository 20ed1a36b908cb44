/*
 * A WinForms user control that edits one report filter by binding its text boxes, check boxes and
 * combo boxes to the properties of a Filtro object. The filter is created on first read of the
 * Filtro property, or the control keeps a clone of one assigned to it. Choosing a query fills the
 * two field combos with the columns of that query's SQL, after its Operador, AnoLetivo and
 * Entidade placeholders are substituted. Changing the type switches between the query and field
 * controls and the date-type combo, which the constructor moves into the query combo's place.
 */
namespace QuabeLor.SIGE3.Reports.Filtros
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuabeLor.Applications;
    using QuabeLor.BusinessLayer.Enums;
    using QuabeLor.Business.Relatorios.Enums;
    using QuabeLor.Business.Relatorios.Filters;
    using QuabeLor.Business.Relatorios.Querys;
    using QuabeLor.Data;
    using QuabeLor.Data.Reports;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Forms.Containers;
    using QuabeLor.Sige3;
    using QuabeLor.Sige3.Business;

    /// <summary>
    /// Usercontrol
    /// </summary>
    public class ucFiltro : RecordBase
    {
        #region Fields (1)

        /// <summary>
        /// Backing store for Filtro; null until the first read, or again after null is assigned,
        /// and then rebuilt by GetFiltro.
        /// </summary>
        Filtro _Filtro;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Constructor
        /// </summary>
        public ucFiltro()
        {
            InitializeComponent();

            // Wired here in code, while cbQuery's handler is wired in InitializeComponent.
            cbTipo.SelectedIndexChanged += new EventHandler(cbTipo_SelectedIndexChanged);
            // The date-type combo and label take the query combo and label's position, since the
            // cbTipo handler shows only one of the two pairs at a time.
            cbTipoData.Top = cbQuery.Top;
            lbTipoData.Top = lbQuery.Top;
            cbTipoData.Left = cbQuery.Left;
            lbTipoData.Left = lbQuery.Left;
        }

        #endregion Constructors

        #region Properties (2)

        [Browsable(false)]
        public Filtro Filtro
        {
            get
            {
                return GetFiltro();
            }
            set
            {
                SetFiltro(value);
            }
        }

        /// <summary>
        /// Returns null in design mode so no database object is built. _Filtro is assigned before
        /// CleanRecord runs; CleanRecord reads the Filtro property, so this order makes the getter
        /// return the new object instead of calling itself again.
        /// </summary>
        private Filtro GetFiltro()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_Filtro != null)
                return _Filtro;

            _Filtro = new Filtro(Sige3AppBase.Database);
            CleanRecord();

            return _Filtro;
        }

        /// <summary>
        /// A non-null value is replaced by its Clone, so the control holds that clone and not the
        /// caller's reference; null makes the next read build a new filter.
        /// </summary>
        private void SetFiltro(Filtro value)
        {
            if (MioEnv.InDesignMode) return;

            _Filtro = value;

            if (_Filtro != null)
                _Filtro = _Filtro.Clone();
        }

        #endregion Properties

        #region Procedures (4)

        /// <summary>
        /// Runs on each newly created filter, marking it NoDeleted.
        /// </summary>
        protected override void CleanRecord()
        {
            Filtro.deleted = Deleteds.NoDeleted;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            tbTitulo.Bind(Filtro, "Titulo");
            tbComentario.Bind(Filtro, "ComentarioFiltro");
            tbCabecalho.Bind(Filtro, "CabecalhoFiltro");
            // The field list for the filter's current query is loaded before binding, so both
            // field combos open with its columns; they share one list and store the chosen field's
            // Order.
            List<object> ListaCampos = getListaCampos(Filtro.refFiltroQuery);
            cbCampo.DataBind(Filtro, "IndexFiltroQuery", ListaCampos, "Name", "Order");
            cbCampoDisplay.DataBind(Filtro, "IndexFiltroDisplay", ListaCampos, "Name", "Order");
            cbQuery.DataBind(Filtro, "refFiltroQuery", QueryList.GetByTipo(Sige3AppBase.Database, QueryTipos.ForFilter).AsGeneric, "Nome", "ID");
            chkObrigatorio.DataBind(Filtro, "Obrigatorio");
            cbkApresentaFiltro.DataBind(Filtro, "ApresentaFiltro");
            chkMostraCampo.DataBind(Filtro, "MostraCampoFiltro");
            chkMultiselecao.DataBind(Filtro, "MultiSeleccao");
            cbTipo.DataBind(Filtro, "TipoAsInt", EnumList.FiltroTipos, "Nome", "Value");
            cbTipoData.DataBind(Filtro, "TipoDataAsInt", EnumList.FiltroTiposDatas, "Nome", "Value");
        }

        /// <summary>
        /// Reads the type from the bound Filtro, not from the combo; any type other than List or
        /// Data leaves visibility as it was.
        /// </summary>
        void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
           switch (Filtro.Tipo)
           {
               case FiltroTipos.List:
                   cbQuery.Visible = true;
                   cbCampo.Visible = true;
                   chkMostraCampo.Visible = true;
                   chkMultiselecao.Visible = true;
                   lbQuery.Visible = true;
                   lbCampo.Visible = true;
                   cbTipoData.Visible = false;
                   lbTipoData.Visible = false;
                   break;
               case FiltroTipos.Data:
                   cbQuery.Visible = false;
                   cbCampo.Visible = false;
                   chkMostraCampo.Visible = false;
                   chkMultiselecao.Visible = false;
                   lbQuery.Visible = false;
                   lbCampo.Visible = false;
                   cbTipoData.Visible = true;
                   lbTipoData.Visible = true;
                   break;
               default:
                   break;  
            }        
        }

        /// <summary>
        /// obtem campos do select da query selccionada
        /// </summary>
        List<object> getListaCampos(long queryid)
        {
            // Query id 0 or an id with no matching Query gives an empty list, which leaves the
            // field combos empty.
            List<object> resultado = new List<object>();
            if (queryid == 0) return resultado;
            Query qu = Query.GetByID(Sige3AppBase.Database, queryid);
            if (qu == null) return resultado;
            string query = qu.QuerySQL;
            query = query.Replace("<#0?Operador#>", MioApplicationBase.GetOperadorID().ToString());
            query = query.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
          
            // Ensures a current entity exists before its ID is read for the Entidade placeholder.
            Sige3AppBase.SetEntidadeIfNull();
            query = query.Replace("<#0?Entidade#>", Sige3AppBase.Database.EntidadeActual.ID.ToString());
            List<ReportField> ListaCampos = Sige3AppBase.Database.MioDatabase.GetSelectFields(query);

            // Copies the fields into a List<object> because the combo binding methods take that
            // type.
            for (int i = 0; i < ListaCampos.Count; i++)
            {
                resultado.Add(ListaCampos[i]);
            }
            return resultado;
        }

        /// <summary>
        /// Reads the query id from Filtro and reloads both field combos with that query's columns.
        /// </summary>
        void cbQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Traz lista de campos da query selcionada
            List<object> ListaCampos = getListaCampos(Filtro.refFiltroQuery);
            cbCampo.ListBindRefresh(ListaCampos);
            cbCampoDisplay.ListBindRefresh(ListaCampos);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the CTextBox instances created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the Top and Left set here for lbTipoData and cbTipoData are overwritten
        /// in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbComentario = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbCabecalho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioGroupBox7 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.chkMostraCampo = new QuabeLor.Forms.Common.MioCheckBox();
            this.cbkApresentaFiltro = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkMultiselecao = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkObrigatorio = new QuabeLor.Forms.Common.MioCheckBox();
            this.cbQuery = new QuabeLor.Forms.Common.MioComboBox();
            this.lbQuery = new QuabeLor.Forms.Common.MioLabel();
            this.lbCampoDisplay = new QuabeLor.Forms.Common.MioLabel();
            this.cbCampoDisplay = new QuabeLor.Forms.Common.MioComboBox();
            this.lbCampo = new QuabeLor.Forms.Common.MioLabel();
            this.cbCampo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.lbTipoData = new QuabeLor.Forms.Common.MioLabel();
            this.cbTipoData = new QuabeLor.Forms.Common.MioComboBox();
            this.mioGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(36, 13);
            this.mioLabel1.TabIndex = 3;
            this.mioLabel1.Text = "Titulo:";
            // 
            // tbTitulo
            // 
            this.tbTitulo.Location = new System.Drawing.Point(75, 20);
            this.tbTitulo.Name = "tbTitulo";
            this.tbTitulo.Size = new System.Drawing.Size(302, 20);
            this.tbTitulo.TabIndex = 0;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(8, 58);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(63, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = "Comentário:";
            // 
            // tbComentario
            // 
            this.tbComentario.Location = new System.Drawing.Point(75, 55);
            this.tbComentario.Name = "tbComentario";
            this.tbComentario.Size = new System.Drawing.Size(302, 20);
            this.tbComentario.TabIndex = 6;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(8, 93);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(61, 13);
            this.mioLabel2.TabIndex = 9;
            this.mioLabel2.Text = "Cabeçalho:";
            // 
            // tbCabecalho
            // 
            this.tbCabecalho.Location = new System.Drawing.Point(75, 90);
            this.tbCabecalho.Name = "tbCabecalho";
            this.tbCabecalho.Size = new System.Drawing.Size(302, 20);
            this.tbCabecalho.TabIndex = 8;
            // 
            // mioGroupBox7
            // 
            this.mioGroupBox7.Controls.Add(this.chkMostraCampo);
            this.mioGroupBox7.Controls.Add(this.cbkApresentaFiltro);
            this.mioGroupBox7.Controls.Add(this.chkMultiselecao);
            this.mioGroupBox7.Controls.Add(this.chkObrigatorio);
            this.mioGroupBox7.DoNotTranslate = false;
            this.mioGroupBox7.Location = new System.Drawing.Point(75, 242);
            this.mioGroupBox7.Name = "mioGroupBox7";
            this.mioGroupBox7.Size = new System.Drawing.Size(302, 123);
            this.mioGroupBox7.TabIndex = 13;
            this.mioGroupBox7.TabStop = false;
            this.mioGroupBox7.Text = "Opções";
            // 
            // chkMostraCampo
            // 
            this.chkMostraCampo.AutoSize = true;
            this.chkMostraCampo.Location = new System.Drawing.Point(19, 89);
            this.chkMostraCampo.Name = "chkMostraCampo";
            this.chkMostraCampo.Size = new System.Drawing.Size(139, 17);
            this.chkMostraCampo.TabIndex = 16;
            this.chkMostraCampo.Text = "Mostra campo para filtro";
            this.chkMostraCampo.UseVisualStyleBackColor = true;
            // 
            // cbkApresentaFiltro
            // 
            this.cbkApresentaFiltro.AutoSize = true;
            this.cbkApresentaFiltro.Location = new System.Drawing.Point(19, 55);
            this.cbkApresentaFiltro.Name = "cbkApresentaFiltro";
            this.cbkApresentaFiltro.Size = new System.Drawing.Size(149, 17);
            this.cbkApresentaFiltro.TabIndex = 15;
            this.cbkApresentaFiltro.Text = "Descreve filtro no relatório";
            this.cbkApresentaFiltro.UseVisualStyleBackColor = true;
            // 
            // chkMultiselecao
            // 
            this.chkMultiselecao.AutoSize = true;
            this.chkMultiselecao.Location = new System.Drawing.Point(192, 19);
            this.chkMultiselecao.Name = "chkMultiselecao";
            this.chkMultiselecao.Size = new System.Drawing.Size(96, 17);
            this.chkMultiselecao.TabIndex = 14;
            this.chkMultiselecao.Text = "Multi Selecção";
            this.chkMultiselecao.UseVisualStyleBackColor = true;
            // 
            // chkObrigatorio
            // 
            this.chkObrigatorio.AutoSize = true;
            this.chkObrigatorio.Location = new System.Drawing.Point(19, 19);
            this.chkObrigatorio.Name = "chkObrigatorio";
            this.chkObrigatorio.Size = new System.Drawing.Size(102, 17);
            this.chkObrigatorio.TabIndex = 13;
            this.chkObrigatorio.Text = "Filtro Obrigatório";
            this.chkObrigatorio.UseVisualStyleBackColor = true;
            // 
            // cbQuery
            // 
            this.cbQuery.AutoSort = true;
            this.cbQuery.DoNotTranslate = false;
            this.cbQuery.DoNotTranslateEnums = false;
            this.cbQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuery.FormattingEnabled = true;
            this.cbQuery.IsTranslated = false;
            this.cbQuery.Location = new System.Drawing.Point(75, 166);
            this.cbQuery.Name = "cbQuery";
            this.cbQuery.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbQuery.ShowSearchToolTip = true;
            this.cbQuery.Size = new System.Drawing.Size(302, 21);
            this.cbQuery.TabIndex = 14;
            this.cbQuery.SelectedIndexChanged += new System.EventHandler(this.cbQuery_SelectedIndexChanged);
            // 
            // lbQuery
            // 
            this.lbQuery.AutoEllipsis = true;
            this.lbQuery.AutoSize = true;
            this.lbQuery.DoNotTranslate = false;
            this.lbQuery.IsTranslated = false;
            this.lbQuery.Location = new System.Drawing.Point(8, 169);
            this.lbQuery.Name = "lbQuery";
            this.lbQuery.Size = new System.Drawing.Size(38, 13);
            this.lbQuery.TabIndex = 15;
            this.lbQuery.Text = "Query:";
            // 
            // lbCampoDisplay
            // 
            this.lbCampoDisplay.AutoEllipsis = true;
            this.lbCampoDisplay.AutoSize = true;
            this.lbCampoDisplay.DoNotTranslate = false;
            this.lbCampoDisplay.IsTranslated = false;
            this.lbCampoDisplay.Location = new System.Drawing.Point(205, 208);
            this.lbCampoDisplay.Name = "lbCampo";
            this.lbCampoDisplay.Size = new System.Drawing.Size(43, 13);
            this.lbCampoDisplay.TabIndex = 17;
            this.lbCampoDisplay.Text = "Display:";
            // 
            // cbCampoDisplay
            // 
            this.cbCampoDisplay.AutoSort = true;
            this.cbCampoDisplay.DoNotTranslate = false;
            this.cbCampoDisplay.DoNotTranslateEnums = false;
            this.cbCampoDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampoDisplay.FormattingEnabled = true;
            this.cbCampoDisplay.IsTranslated = false;
            this.cbCampoDisplay.Location = new System.Drawing.Point(255, 205);
            this.cbCampoDisplay.Name = "cbCampoDisplay";
            this.cbCampoDisplay.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCampoDisplay.ShowSearchToolTip = true;
            this.cbCampoDisplay.Size = new System.Drawing.Size(120, 21);
            this.cbCampoDisplay.TabIndex = 16;
            // 
            // lbCampo
            // 
            this.lbCampo.AutoEllipsis = true;
            this.lbCampo.AutoSize = true;
            this.lbCampo.DoNotTranslate = false;
            this.lbCampo.IsTranslated = false;
            this.lbCampo.Location = new System.Drawing.Point(8, 208);
            this.lbCampo.Name = "lbCampo";
            this.lbCampo.Size = new System.Drawing.Size(43, 13);
            this.lbCampo.TabIndex = 17;
            this.lbCampo.Text = "Campo:";
            // 
            // cbCampo
            // 
            this.cbCampo.AutoSort = true;
            this.cbCampo.DoNotTranslate = false;
            this.cbCampo.DoNotTranslateEnums = false;
            this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.IsTranslated = false;
            this.cbCampo.Location = new System.Drawing.Point(75, 205);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCampo.ShowSearchToolTip = true;
            this.cbCampo.Size = new System.Drawing.Size(120, 21);
            this.cbCampo.TabIndex = 16;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(8, 131);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(31, 13);
            this.mioLabel6.TabIndex = 19;
            this.mioLabel6.Text = "Tipo:";
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.DoNotTranslate = false;
            this.cbTipo.DoNotTranslateEnums = false;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.IsTranslated = false;
            this.cbTipo.Location = new System.Drawing.Point(75, 128);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipo.ShowSearchToolTip = true;
            this.cbTipo.Size = new System.Drawing.Size(302, 21);
            this.cbTipo.TabIndex = 18;
            // 
            // lbTipoData
            // 
            this.lbTipoData.AutoEllipsis = true;
            this.lbTipoData.AutoSize = true;
            this.lbTipoData.DoNotTranslate = false;
            this.lbTipoData.IsTranslated = false;
            this.lbTipoData.Location = new System.Drawing.Point(8, 244);
            this.lbTipoData.Name = "lbTipoData";
            this.lbTipoData.Size = new System.Drawing.Size(57, 13);
            this.lbTipoData.TabIndex = 21;
            this.lbTipoData.Text = "Tipo Data:";
            // 
            // cbTipoData
            // 
            this.cbTipoData.AutoSort = true;
            this.cbTipoData.DoNotTranslate = false;
            this.cbTipoData.DoNotTranslateEnums = false;
            this.cbTipoData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoData.FormattingEnabled = true;
            this.cbTipoData.IsTranslated = false;
            this.cbTipoData.Location = new System.Drawing.Point(75, 241);
            this.cbTipoData.Name = "cbTipoData";
            this.cbTipoData.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipoData.ShowSearchToolTip = true;
            this.cbTipoData.Size = new System.Drawing.Size(302, 21);
            this.cbTipoData.TabIndex = 20;
            // 
            // ucFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbTipoData);
            this.Controls.Add(this.cbTipoData);
            this.Controls.Add(this.mioLabel6);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.lbCampo);
            this.Controls.Add(this.cbCampo);
            this.Controls.Add(this.lbCampoDisplay);
            this.Controls.Add(this.cbCampoDisplay);
            this.Controls.Add(this.lbQuery);
            this.Controls.Add(this.cbQuery);
            this.Controls.Add(this.mioGroupBox7);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbCabecalho);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbComentario);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbTitulo);
            this.Name = "ucFiltro";
            this.Size = new System.Drawing.Size(393, 376);
            this.mioGroupBox7.ResumeLayout(false);
            this.mioGroupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Procedures

        private CTextBox tbTitulo;
        private MioLabel mioLabel1;
        private MioLabel mioLabel3;
        private CTextBox tbComentario;
        private MioLabel mioLabel2;
        private CTextBox tbCabecalho;
        private MioGroupBox mioGroupBox7;
        private MioCheckBox cbkApresentaFiltro;
        private MioCheckBox chkMultiselecao;
        private MioCheckBox chkObrigatorio;
        private MioCheckBox chkMostraCampo;
        MioComboBox cbQuery;
        MioLabel lbQuery;
        MioLabel lbCampo;
        MioComboBox cbCampo;
        MioLabel lbCampoDisplay;
        MioComboBox cbCampoDisplay;
        private MioLabel mioLabel6;
        private MioComboBox cbTipo;
        private MioLabel lbTipoData;
        private MioComboBox cbTipoData;
        private System.ComponentModel.IContainer components = null;
    }
}
