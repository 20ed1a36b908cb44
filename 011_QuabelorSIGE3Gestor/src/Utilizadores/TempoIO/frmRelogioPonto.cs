/*
 * Shows one user's time-clock records for a chosen month in a ListView grouped by day, and reports
 * the month's worked total and its balance against scheduled hours. Run opens the form modally for
 * a user. On Shown, the year and month combos are filled from the earliest stored date. Every
 * selection change, and every add, edit, delete or absence dialog, ends in RefreshGrid.
 * RefreshGrid reloads the records and per-day totals from the database, rebuilds the columns,
 * groups and rows, and writes the balance to the toolbar label. Each row's Tag carries its record,
 * which the edit and delete buttons read back from the checked items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Copyright;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.TempoIO;
using QuabeLor.Business.Entidades;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Resources;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    using Resources = QuabeLor.Resources.Resources;

    #region frmRelogioPonto
    /// <summary>
    /// Modal form bound to one user through the field u; the data work is delegated to the business
    /// lists and the editor dialogs.
    /// </summary>
    public class frmRelogioPonto : FormMioBase
    {

        /// <summary>
        /// The user whose records are listed; only the constructor that takes a user sets it, and
        /// RefreshGrid draws nothing while it is null.
        /// </summary>
        private Utilizador u;
        CToolBar cToolBar1;
        System.Windows.Forms.ToolStripLabel toolStripLabel1;
        System.Windows.Forms.ToolStripTextBox toolStripTotalHoras;
        CGroupBox grbxEventosFuncionario;
        MioTreeView mioTreeView1;
        CButton cButton1;
        CLabel cLabel1;
        CComboBox cmbMes;
        CComboBox cmbAno;
        CLabel cLabel2;
        CButton btnApagarRegisto;
        CButton btnEditarRegisto;
        CButton nbtNovoRegisto;
        CButton btnFaltas;
        /// <summary>
        /// Rebuilt on each RefreshGrid; each row's Tag is a RelogioRegisto, or null for the blank
        /// row that keeps an empty day's group visible.
        /// </summary>
        ListView listView1;
        ColumnHeader Dia;
        ColumnHeader Movimento;
        ColumnHeader Hora;
        ColumnHeader Tipo;
        ColumnHeader Obs;
        private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// Sets captions and icons only: u stays null and no Shown handler is attached, so the combos
    /// stay empty, RefreshGrid exits early and the refresh button shows the invalid date message.
    /// </summary>
    public frmRelogioPonto()
    {
        InitializeComponent();

        this.Text = MioResources.Registos;
        btnApagarRegisto.Text = MioResources.Apagar;
        btnApagarRegisto.Icone = Resources.GetIcon("Cancel");
        btnApagarRegisto.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnEditarRegisto.Text = MioResources.Alterar;
        btnEditarRegisto.Icone = Resources.GetIcon("Edit");
        btnEditarRegisto.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnFaltas.Text = MioResources.Faltas;
        btnFaltas.Icone = Resources.GetIcon("PeriodosFerias");
        btnFaltas.TextImageRelation = TextImageRelation.ImageBeforeText;
        nbtNovoRegisto.Text = MioResources.Adicionar;
        nbtNovoRegisto.Icone = Resources.GetIcon("Documento_novo");
        nbtNovoRegisto.TextImageRelation = TextImageRelation.ImageBeforeText;
        cButton1.Text = MioResources.Atualizar;
        cButton1.Icone = Resources.GetIcon("alterar_estado");
        cButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
        
    }
    /// <summary>
    /// Years run from the current year down to d.Year inclusive, so an earliest date in 2021 seen
    /// in 2024 gives 2024, 2023, 2022, 2021; if d lies in a later year the list is empty, hence the
    /// count guard. The month chosen is the entry at position current month minus one, and its
    /// Value is later parsed as the month number.
    /// </summary>
    private void inicializaCombos(DateTime d)
    {
        for (int i = MioTime.Now.Year; i >= d.Year; i--)
        {
            cmbAno.Items.Add(i.ToString());
        }

        cmbMes.DataSource = EnumList.Meses;
        cmbMes.DisplayMember = "Nome";
        cmbMes.ValueMember = "Value";
        if (cmbAno.Items.Count > 0) cmbAno.SelectedIndex = 0;
        cmbMes.SelectedIndex = MioTime.Now.Month - 1;
    }

    /// <summary>
    /// Same captions as the parameterless constructor, plus the user's name in the title and group
    /// box; combo filling and the first query wait for Shown, after the form is first displayed.
    /// </summary>
    public frmRelogioPonto(Utilizador ut)
    {
        InitializeComponent();

        this.Text = MioResources.Registos + " " + MioResources.Utilizador;
        btnApagarRegisto.Text = MioResources.Apagar;
        btnApagarRegisto.Icone = Resources.GetIcon("Cancel");
        btnApagarRegisto.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnEditarRegisto.Text = MioResources.Alterar;
        btnEditarRegisto.Icone = Resources.GetIcon("Edit");
        btnEditarRegisto.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnFaltas.Text = MioResources.Faltas;
        btnFaltas.Icone = Resources.GetIcon("PeriodosFerias");
        btnFaltas.TextImageRelation = TextImageRelation.ImageBeforeText;
        nbtNovoRegisto.Text = MioResources.Adicionar;
        nbtNovoRegisto.Icone = Resources.GetIcon("Documento_novo");
        nbtNovoRegisto.TextImageRelation = TextImageRelation.ImageBeforeText;
        cButton1.Text = MioResources.Atualizar;
        cButton1.Icone = Resources.GetIcon("alterar_estado");
        cButton1.TextImageRelation = TextImageRelation.ImageBeforeText;

        u = ut;
        grbxEventosFuncionario.Text += ": " + ut.NomeCompleto;
        this.Shown += new EventHandler(frmRelogioPonto_Shown);
    }

    void frmRelogioPonto_Shown(object sender, EventArgs e)
    {
        // The earliest stored date bounds the year list; a null or DBNull answer falls back to the
        // database's current date.
        object _out = Sige3AppBase.Database.PropertiesProvider.GetDataMin();
        if (_out == null || _out == DBNull.Value) _out = Sige3AppBase.Database.GetNow();

        inicializaCombos((DateTime)_out);
    }
    /// <summary>
    /// Blocks until the dialog closes and returns its DialogResult.
    /// </summary>
    public static DialogResult Run(Utilizador p)
    {
        frmRelogioPonto f = new frmRelogioPonto(p);
        return f.ShowDialog();
    }

    /// <summary>
    /// Handler of the Atualizar button despite its name: loads the month's stored records, calls
    /// UpdateRow on each, then redraws. With either combo unselected it only shows the invalid date
    /// message.
    /// </summary>
    private void Actualizar_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbMes.SelectedIndex >= 0 && cmbAno.SelectedIndex >= 0)
        {
            DateTime iniPeriodo = new DateTime(int.Parse(cmbAno.SelectedItem.ToString()), int.Parse(cmbMes.SelectedValue.ToString()), 1);
            // The last day is the first of the next month minus one day: month 2 of 2024 gives
            // 2024-02-01 to 2024-02-29.
            DateTime finPeriodo = new DateTime(int.Parse(cmbAno.SelectedItem.ToString()), int.Parse(cmbMes.SelectedValue.ToString()), 1).AddMonths(1).AddDays(-1);

            RelogioRegistoList l = new RelogioRegistoList(Sige3AppBase.Database);
            l.SelectByUtilizadorPeriodo(u.UtilizadorID, iniPeriodo, finPeriodo);
            foreach (RelogioRegisto r in l)
            {
                r.UpdateRow();
            }

            RefreshGrid();
        }
        else MessageBox.Show(MioResources.Data_inválida);

    }

    /// <summary>
    /// Both combos must have a selection and u must be set; otherwise the grid and label are left
    /// as they were. The month's records and the per-day totals are loaded separately: the records
    /// for the rows, the totals for group headers and the label.
    /// </summary>
    private void RefreshGrid()
    {
        bool diaSemRegistos = false;
        if (cmbMes.SelectedIndex >= 0 && cmbAno.SelectedIndex >= 0)
        {
            RelogioRegistoList l = new RelogioRegistoList(Sige3AppBase.Database);
            if (u != null)
            {
                double minutosPrevistos = 0d;
                double dblHoras = 8d;
                HorarioUtilizadoresGrupoList histHorarios = HorarioUtilizadoresGrupo.GetByUtilizador(u.UtilizadorID);
                DateTime iniPeriodo = new DateTime(int.Parse(cmbAno.SelectedItem.ToString()), int.Parse(cmbMes.SelectedValue.ToString()), 1);
                DateTime finPeriodo = new DateTime(int.Parse(cmbAno.SelectedItem.ToString()), int.Parse(cmbMes.SelectedValue.ToString()),1).AddMonths(1).AddDays(-1);
                l.SelectByUtilizadorPeriodo(u.UtilizadorID, iniPeriodo, finPeriodo);
                RelogioDiasList periodo = new RelogioDiasList();
                periodo.SelectByUtilizadorDatas(u.UtilizadorID, iniPeriodo, finPeriodo);
                listView1.View = View.Details;
                listView1.FullRowSelect = true;
                // Clear drops the columns too, including the designer ones, so the seven columns
                // are added again on each refresh. Items get no text of their own, so the first
                // column stays blank and the six subitems fill the remaining columns in order.
                listView1.Clear();
                listView1.CheckBoxes = true;
                listView1.Columns.Add(MioResources.Dia, 80, HorizontalAlignment.Center);
                listView1.Columns.Add(MioResources.Movimento, 100, HorizontalAlignment.Center);
                listView1.Columns.Add(MioResources.Hora, 70, HorizontalAlignment.Center);
                listView1.Columns.Add(MioResources.Tipo, 80, HorizontalAlignment.Left);
                listView1.Columns.Add(MioResources.Movimento, 80, HorizontalAlignment.Left);
                listView1.Columns.Add(MioResources.Motivo, 80, HorizontalAlignment.Left);
                listView1.Columns.Add(MioResources.Detalhes, 180, HorizontalAlignment.Left);
                listView1.MultiSelect = false;

                // Walks the month one day at a time, advancing iniPeriodo at the end of each pass,
                // until MioCompare.Dates returns -1.
                while (MioCompare.Dates(iniPeriodo, finPeriodo) != -1)
                {
                    // Days with no valid schedule get 0 scheduled hours.
                    HorarioUtilizadoresGrupo h = histHorarios.DiaValido(iniPeriodo);
                    if (h != null)
                    {
                        dblHoras = (double)h.NumHoraTrabalhoDia;
                    }
                    else dblHoras = 0;
                    minutosPrevistos += dblHoras * 60d;
                    // Header is the day's date followed by the worked time periodo computes for
                    // that day against its scheduled hours.
                    System.Windows.Forms.ListViewGroup listViewGroup = new System.Windows.Forms.ListViewGroup(MioConv.DateToStr(iniPeriodo, "") + " " + periodo.GetTempoTrabalho(dblHoras, iniPeriodo));
                    listView1.Groups.Add(listViewGroup);
                    // Assume the day is empty until a record with the same date is found; every
                    // record of the month is scanned again for each day.
                    diaSemRegistos = true;
                    foreach (RelogioRegisto r in l)
                    {
                        DateTime d = iniPeriodo.Date;
                        if (d.Equals(r.Data.Date))
                        {
                            diaSemRegistos = false;
                            ListViewItem Item = new ListViewItem();
                            Item.Tag = r;
                            Item.SubItems.Add(r.InOutAsStr);
                            Item.SubItems.Add(r.HoraAsStr);
                            Item.SubItems.Add(r.ValidoAsStr);
                            if (r.Tipo == RelogioRegistoTipos.Manual) Item.SubItems.Add(MioResources.Manual); else Item.SubItems.Add(MioResources.Automatico);
                            if (r.Tipo == RelogioRegistoTipos.Manual) Item.SubItems.Add(r.MotivoAsStr); else Item.SubItems.Add("");
                            Item.SubItems.Add(r.Obs);
                            Item.Group = listViewGroup;

                            // Records flagged not valid are painted red.
                            if (r.Valido == false) Item.BackColor = Color.Red;

                            listView1.Items.Add(Item);
                        }
                    }
                    // A ListView group with no items is not displayed, so an empty day gets one
                    // blank row with a null Tag to keep its header visible.
                    if (diaSemRegistos == true)
                    {
                        ListViewItem Item = new ListViewItem();
                        Item.Tag = null;
                        Item.Group = listViewGroup;
                        listView1.Items.Add(Item);
                    }
                    iniPeriodo = iniPeriodo.AddDays(1);
                }
                // Sums each scheduled day's own hours. With 8 hours on 22 scheduled
                // days, this is 480 × 22 = 10560 minutes.
                int minutosTrabalho = (int)Math.Round(minutosPrevistos);
                // Positive means more minutes recorded than scheduled, negative means fewer.
                int saldo = periodo.GetTotalMinutos() - minutosTrabalho;
                int saldo_htrab = saldo / 60;
                // Integer division truncates toward zero, so the sign is taken from saldo itself:
                // saldo -135 gives hours -2 and minutes 135 - 120 = 15, shown as -02:15, while
                // saldo -45 gives hours 0 and minutes 45, shown as -00:45.
                int saldo_mtrab = Math.Abs(saldo) - Math.Abs(saldo_htrab * 60);
                toolStripLabel1.Text = MioResources.Total + " " + MioResources.Horas + ": " + periodo.GetTotal() + " " + MioResources.Saldo + ": " + (saldo < 0 ? "-" : "") + Math.Abs(saldo_htrab).ToString("00") + ":" + saldo_mtrab.ToString("00");
            }
        }
    }

    /// <summary>
    /// Shared by both combos; RefreshGrid's own guard skips calls made while only one of them has a
    /// selection.
    /// </summary>
    private void cmbMes_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    /// <summary>
    /// Opens the record editor with a new record tied to u, then redraws so whatever the editor
    /// stored appears.
    /// </summary>
    private void nbtNovoRegisto_Click(object sender, EventArgs e)
    {
        RelogioRegisto reg = new RelogioRegisto(Sige3AppBase.Database);
        reg.refUtilizador = u.UtilizadorID;
        ivRegistoAcessoUtilizador.Show(reg);
        RefreshGrid();
    }
    /// <summary>
    /// Deletes each checked row that carries a record, stamping the current operator's name before
    /// Delete; placeholder rows with a null Tag are skipped. The grid is redrawn even when nothing
    /// is checked or the user declines.
    /// </summary>
    private void btnApagarRegisto_Click(object sender, EventArgs e)
    {
        if (listView1.CheckedItems.Count > 0)
        {
            if (QuabeLor.Forms.MsgBox.AskYesOrNo(MioResources.TemCertezaQueDesejaEliminar))
            {
                RelogioRegisto reg = new RelogioRegisto(Sige3AppBase.Database);
                {
                    for (int i = 0; i < listView1.CheckedItems.Count; i++)
                    {
                        if (listView1.CheckedItems[i].Tag != null)
                        {
                            reg = (RelogioRegisto)listView1.CheckedItems[i].Tag;
                            reg.Operador = Sige3AppBase.Info.Operator.Nome;
                            reg.Delete();
                        }
                    }
                }
            }
        }
        RefreshGrid();
    }
    /// <summary>
    /// Opens the editor once per checked record, one after another; checking only placeholder rows
    /// passes the guard but opens nothing.
    /// </summary>
    private void btnEditarRegisto_Click(object sender, EventArgs e)
    {
        if (listView1.CheckedItems.Count <= 0)
        {
            MsgBox.ShowInfo(MioResources.TemSelecionarUmMovimento);
            return;
        }
        RelogioRegisto reg = new RelogioRegisto(Sige3AppBase.Database);
        {
            for (int i = 0; i < listView1.CheckedItems.Count; i++)
            {
                if (listView1.CheckedItems[i].Tag != null)
                {
                    reg = (RelogioRegisto)listView1.CheckedItems[i].Tag;
                    ivRegistoAcessoUtilizador.Show(reg);
                }
            }
        }
        RefreshGrid();
    }

    /// <summary>
    /// Same as adding a record, but through the absences dialog.
    /// </summary>
    private void btnFaltas_Click(object sender, EventArgs e)
    {
        RelogioRegisto reg = new RelogioRegisto(Sige3AppBase.Database);
        reg.refUtilizador = u.UtilizadorID;
        ivFaltas.Show(reg);
        RefreshGrid();
    }

    private void frmRelogioPonto_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Disposes the designer container that owns the controls created with it, then the base form.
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
    /// Both combos route SelectedIndexChanged to cmbMes_SelectedIndexChanged, and the Atualizar
    /// button's Click goes to Actualizar_SelectedIndexChanged; the column headers set here are
    /// replaced by RefreshGrid.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.cToolBar1 = new CToolBar(this.components);
        this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        this.toolStripTotalHoras = new System.Windows.Forms.ToolStripTextBox();
        this.grbxEventosFuncionario = new CGroupBox(this.components);
        this.btnApagarRegisto = new CButton(this.components);
        this.btnEditarRegisto = new CButton(this.components);
        this.nbtNovoRegisto = new CButton(this.components);
        this.btnFaltas = new CButton(this.components);
        this.cmbAno = new CComboBox(this.components);
        this.cLabel2 = new CLabel(this.components);
        this.cmbMes = new CComboBox(this.components);
        this.cButton1 = new CButton(this.components);
        this.cLabel1 = new CLabel(this.components);
        this.mioTreeView1 = new MioTreeView();
        this.listView1 = new System.Windows.Forms.ListView();
        this.Dia = new System.Windows.Forms.ColumnHeader();
        this.Movimento = new System.Windows.Forms.ColumnHeader();
        this.Hora = new System.Windows.Forms.ColumnHeader();
        this.Tipo = new System.Windows.Forms.ColumnHeader();
        this.Obs = new System.Windows.Forms.ColumnHeader();
        this.cToolBar1.SuspendLayout();
        this.grbxEventosFuncionario.SuspendLayout();
        this.SuspendLayout();
        // 
        // cToolBar1
        // 
        this.cToolBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.cToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripLabel1,
        this.toolStripTotalHoras});
        this.cToolBar1.Location = new System.Drawing.Point(0, 635);
        this.cToolBar1.Name = "cToolBar1";
        this.cToolBar1.NumberOfColumns = 0;
        this.cToolBar1.Size = new System.Drawing.Size(734, 25);
        this.cToolBar1.TabIndex = 2;
        this.cToolBar1.Text = "cToolBar1";
        // 
        // toolStripLabel1
        // 
        this.toolStripLabel1.Name = "toolStripLabel1";
        this.toolStripLabel1.Size = new System.Drawing.Size(61, 22);
        this.toolStripLabel1.Text = "Total horas";
        // 
        // toolStripTotalHoras
        // 
        this.toolStripTotalHoras.Name = "toolStripTotalHoras";
        this.toolStripTotalHoras.Size = new System.Drawing.Size(100, 25);
        // 
        // grbxEventosFuncionario
        // 
        this.grbxEventosFuncionario.Controls.Add(this.btnApagarRegisto);
        this.grbxEventosFuncionario.Controls.Add(this.btnEditarRegisto);
        this.grbxEventosFuncionario.Controls.Add(this.nbtNovoRegisto);
        this.grbxEventosFuncionario.Controls.Add(this.btnFaltas);
        this.grbxEventosFuncionario.Controls.Add(this.cmbAno);
        this.grbxEventosFuncionario.Controls.Add(this.cLabel2);
        this.grbxEventosFuncionario.Controls.Add(this.cmbMes);
        this.grbxEventosFuncionario.Controls.Add(this.cButton1);
        this.grbxEventosFuncionario.Controls.Add(this.cLabel1);
        this.grbxEventosFuncionario.Dock = System.Windows.Forms.DockStyle.Top;
        this.grbxEventosFuncionario.Location = new System.Drawing.Point(0, 0);
        this.grbxEventosFuncionario.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.grbxEventosFuncionario.Name = "grbxEventosFuncionario";
        this.grbxEventosFuncionario.Size = new System.Drawing.Size(734, 65);
        this.grbxEventosFuncionario.TabIndex = 1;
        this.grbxEventosFuncionario.TabStop = false;
        this.grbxEventosFuncionario.Text = "Eventos do funcionário";
        // 
        // btnApagarRegisto
        // 
        this.btnApagarRegisto.AutoDisable = true;
        this.btnApagarRegisto.Hash = null;
        this.btnApagarRegisto.Icone = null;
        this.btnApagarRegisto.iconeSize = 16;
        this.btnApagarRegisto.Location = new System.Drawing.Point(651, 19);
        this.btnApagarRegisto.Name = "btnApagarRegisto";
        this.btnApagarRegisto.Size = new System.Drawing.Size(65, 35);
        this.btnApagarRegisto.TabIndex = 12;
        this.btnApagarRegisto.Text = "&Apagar Registo";
        this.btnApagarRegisto.Click += new System.EventHandler(this.btnApagarRegisto_Click);
        // 
        // btnEditarRegisto
        // 
        this.btnEditarRegisto.AutoDisable = true;
        this.btnEditarRegisto.Hash = null;
        this.btnEditarRegisto.Icone = null;
        this.btnEditarRegisto.iconeSize = 16;
        this.btnEditarRegisto.Location = new System.Drawing.Point(581, 19);
        this.btnEditarRegisto.Name = "btnEditarRegisto";
        this.btnEditarRegisto.Size = new System.Drawing.Size(65, 35);
        this.btnEditarRegisto.TabIndex = 11;
        this.btnEditarRegisto.Text = "&Editar Registo";
        this.btnEditarRegisto.UseVisualStyleBackColor = true;
        this.btnEditarRegisto.Click += new System.EventHandler(this.btnEditarRegisto_Click);
        // 
        // nbtNovoRegisto
        // 
        this.nbtNovoRegisto.AutoDisable = true;
        this.nbtNovoRegisto.Hash = null;
        this.nbtNovoRegisto.Icone = null;
        this.nbtNovoRegisto.iconeSize = 16;
        this.nbtNovoRegisto.Location = new System.Drawing.Point(501, 19);
        this.nbtNovoRegisto.Name = "nbtNovoRegisto";
        this.nbtNovoRegisto.Size = new System.Drawing.Size(75, 35);
        this.nbtNovoRegisto.TabIndex = 10;
        this.nbtNovoRegisto.Text = "&Novo Registo";
        this.nbtNovoRegisto.Click += new System.EventHandler(this.nbtNovoRegisto_Click);
        // 
        // btnFaltas
        // 
        this.btnFaltas.AutoDisable = true;
        this.btnFaltas.Hash = null;
        this.btnFaltas.Icone = null;
        this.btnFaltas.iconeSize = 16;
        this.btnFaltas.Location = new System.Drawing.Point(421, 19);
        this.btnFaltas.Name = "btnFaltas";
        this.btnFaltas.Size = new System.Drawing.Size(65, 35);
        this.btnFaltas.TabIndex = 9;
        this.btnFaltas.Text = "&Faltas";
        this.btnFaltas.UseVisualStyleBackColor = true;
        this.btnFaltas.Click += new System.EventHandler(this.btnFaltas_Click);
        // 
        // cmbAno
        // 
        this.cmbAno.AutoSort = true;
        this.cmbAno.CanHaveNull = false;
        this.cmbAno.ConstrutorVazio = false;
        this.cmbAno.DisableSearch = false;
        this.cmbAno.FormattingEnabled = true;
        this.cmbAno.InListRefresh = false;
        this.cmbAno.Location = new System.Drawing.Point(237, 27);
        this.cmbAno.Name = "cmbAno";
        this.cmbAno.NullName = "Nenhum";
        this.cmbAno.Size = new System.Drawing.Size(72, 21);
        this.cmbAno.TabIndex = 8;
        this.cmbAno.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
        // 
        // cLabel2
        // 
        this.cLabel2.AutoSize = true;
        this.cLabel2.Location = new System.Drawing.Point(204, 30);
        this.cLabel2.Name = "cLabel2";
        this.cLabel2.Size = new System.Drawing.Size(26, 13);
        this.cLabel2.TabIndex = 7;
        this.cLabel2.Text = "Ano";
        // 
        // cmbMes
        // 
        this.cmbMes.AutoSort = true;
        this.cmbMes.CanHaveNull = false;
        this.cmbMes.ConstrutorVazio = false;
        this.cmbMes.DisableSearch = false;
        this.cmbMes.FormattingEnabled = true;
        this.cmbMes.InListRefresh = false;
        this.cmbMes.Location = new System.Drawing.Point(44, 27);
        this.cmbMes.Name = "cmbMes";
        this.cmbMes.NullName = "Nenhum";
        this.cmbMes.Size = new System.Drawing.Size(142, 21);
        this.cmbMes.TabIndex = 6;
        this.cmbMes.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
        // 
        // cButton1
        // 
        this.cButton1.AutoDisable = true;
        this.cButton1.Hash = null;
        this.cButton1.Icone = null;
        this.cButton1.iconeSize = 16;
        this.cButton1.Location = new System.Drawing.Point(324, 19);
        this.cButton1.Name = "cButton1";
        this.cButton1.Size = new System.Drawing.Size(75, 35);
        this.cButton1.TabIndex = 5;
        this.cButton1.Text = "&Atualizar";
        this.cButton1.UseVisualStyleBackColor = true;
        this.cButton1.Click += new System.EventHandler(this.Actualizar_SelectedIndexChanged);
        // 
        // cLabel1
        // 
        this.cLabel1.AutoSize = true;
        this.cLabel1.Location = new System.Drawing.Point(11, 30);
        this.cLabel1.Name = "cLabel1";
        this.cLabel1.Size = new System.Drawing.Size(27, 13);
        this.cLabel1.TabIndex = 4;
        this.cLabel1.Text = "Mês";
        // 
        // mioTreeView1
        // 
        this.mioTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mioTreeView1.Location = new System.Drawing.Point(0, 65);
        this.mioTreeView1.Name = "mioTreeView1";
        this.mioTreeView1.Size = new System.Drawing.Size(734, 570);
        this.mioTreeView1.TabIndex = 3;
        this.mioTreeView1.UseDefaultTreeSorter = false;
        // 
        // listView1
        // 
        this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.Dia,
        this.Movimento,
        this.Hora,
        this.Tipo,
        this.Obs});
        this.listView1.Location = new System.Drawing.Point(12, 76);
        this.listView1.Name = "listView1";
        this.listView1.Size = new System.Drawing.Size(710, 556);
        this.listView1.TabIndex = 6;
        this.listView1.UseCompatibleStateImageBehavior = false;
        // 
        // Dia
        // 
        this.Dia.Text = "Dia";
        this.Dia.Width = 30;
        // 
        // Movimento
        // 
        this.Movimento.Text = "Movimento";
        // 
        // Hora
        // 
        this.Hora.Text = "Hora";
        this.Hora.Width = 20;
        // 
        // Tipo
        // 
        this.Tipo.Text = "Tipo";
        this.Tipo.Width = 30;
        // 
        // Obs
        // 
        this.Obs.Text = "Obs.";
        this.Obs.Width = 80;
        // 
        // frmRelogioPonto
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(734, 660);
        this.Controls.Add(this.listView1);
        this.Controls.Add(this.mioTreeView1);
        this.Controls.Add(this.cToolBar1);
        this.Controls.Add(this.grbxEventosFuncionario);
        this.Name = "frmRelogioPonto";
        this.Load += new System.EventHandler(this.frmRelogioPonto_Load);
        this.cToolBar1.ResumeLayout(false);
        this.cToolBar1.PerformLayout();
        this.grbxEventosFuncionario.ResumeLayout(false);
        this.grbxEventosFuncionario.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
    }
}
