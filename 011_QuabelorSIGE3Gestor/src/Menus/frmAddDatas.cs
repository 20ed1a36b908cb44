/*
 * A modal dialog for editing a list of dates. Run opens it with the starting dates and sets the
 * picker to the day after a reference date. The user adds the picked date or removes the selected
 * row. On OK, Run returns the dates held in the grid rows; any other result returns an empty list.
 * Each grid row keeps the DateTime in hidden column 0 and its text in the visible Data column, and
 * column 0 is what Existe and GetDatas read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    public class frmAddDatas : System.Windows.Forms.Form
    {
        private CLabel lInfo;
        private CDateTime cData;
        private MioBotao btAdd;
        private CDataGrid grid;
        private MioBotao btRemover;
        private MioBotao bCancelar;
        private MioBotao bOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.ComponentModel.IContainer components = null;

        public frmAddDatas(List<DateTime> datas)
        {
            InitializeComponent();

            this.grid.AutoGenerateColumns = false;

            Text = MioResources.Datas;
            btAdd.Icone = Resources.Resources.GetIcon("icon_insert");
            btRemover.Icone = Resources.Resources.GetIcon("icon_delete");
            bOK.Icone = Resources.Resources.GetIcon("Ok");
            bCancelar.Icone = Resources.Resources.GetIcon("Cancel");

            InitDatas(datas);
        }

        private void InitDatas(List<DateTime> datas)
        {
            for (int i = 0; i < datas.Count; i++)
            {
                // The raw DateTime goes into the hidden Obj cell so it can be read back without
                // parsing the formatted text.
                grid.Rows.Add(datas[i], QuabeLor.MioConv.DateToStr(datas[i], ""));
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // A date is skipped when any row already matches it, i.e. MioCompare.Dates returns 0.
            if (!Existe(cData.Value))
                grid.Rows.Add(cData.Value, QuabeLor.MioConv.DateToStr(cData.Value, ""));
            // The picker advances one day whether or not the date was added, so repeated clicks
            // add consecutive days; adding 3 Mar leaves 4 Mar in the picker.
            cData.Value = cData.Value.AddDays(1);
        }
        private bool Existe(DateTime data)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (MioCompare.Dates((DateTime)grid.Rows[i].Cells[0].Value, data) == 0)
                    return true;
            }
            return false;
        }
        private void btRemover_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one row is removed, and nothing happens without a
            // selection.
            if (grid.SelectedRows.Count <= 0)
                return;

            grid.Rows.RemoveAt(grid.SelectedRows[0].Index);
        }

        public static List<DateTime> Run(List<DateTime> datas, DateTime data)
        {
            frmAddDatas form = new frmAddDatas(datas);
            // The picker starts one day after data; 10 Jan gives 11 Jan.
            form.cData.Value = data.AddDays(1);

            if (form.ShowDialog() != DialogResult.OK)
                return new List<DateTime>();

            return form.GetDatas();
        }
        private List<DateTime> GetDatas()
        {
            List<DateTime> datas = new List<DateTime>();

            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // Column 0 of each row is unboxed in grid row order.
                datas.Add((DateTime)grid.Rows[i].Cells[0].Value);
            }

            return datas;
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
            this.lInfo = new CLabel(this.components);
            this.cData = new CDateTime(this.components);
            this.btAdd = new MioBotao();
            this.grid = new CDataGrid(this.components);
            this.btRemover = new MioBotao();
            this.bCancelar = new MioBotao();
            this.bOK = new MioBotao();
            this.Obj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lInfo
            // 
            this.lInfo.AutoSize = true;
            this.lInfo.Location = new System.Drawing.Point(20, 24);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(30, 13);
            this.lInfo.TabIndex = 0;
            this.lInfo.Text = "Data";
            // 
            // cData
            // 
            this.cData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cData.Location = new System.Drawing.Point(56, 18);
            this.cData.Name = "cData";
            this.cData.NullToToday = true;
            this.cData.Size = new System.Drawing.Size(83, 20);
            this.cData.TabIndex = 1;
            // 
            // btAdd
            // 
            this.btAdd.CheckPermission = true;
            this.btAdd.CommandID = 0L;
            this.btAdd.CommandKey = "";
            this.btAdd.DefaultButton = false;
            this.btAdd.Enabled2 = true;
            this.btAdd.Formato = default(MioBotao.Formatos);
            this.btAdd.Hash = null;
            this.btAdd.Icone = null;
            this.btAdd.IconKey = null;
            this.btAdd.Image = null;
            this.btAdd.IsTranslated = false;
            this.btAdd.Location = new System.Drawing.Point(166, 16);
            this.btAdd.Name = "btAdd";
            this.btAdd.ShortcutText = "";
            this.btAdd.ShowShortcut = false;
            this.btAdd.Size = new System.Drawing.Size(75, 28);
            this.btAdd.TabIndex = 2;
            this.btAdd.Text = "Adicionar";
            this.btAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAdd.Tipo = default(MioBotao.Tipos);
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.ColumnHeadersHeight = 30;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Obj,
            this.Data});
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.List = null;
            this.grid.Location = new System.Drawing.Point(23, 50);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.SearchDisplay = null;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(335, 150);
            this.grid.TabIndex = 3;
            // 
            // btRemover
            // 
            this.btRemover.CheckPermission = true;
            this.btRemover.CommandID = 0L;
            this.btRemover.CommandKey = "";
            this.btRemover.DefaultButton = false;
            this.btRemover.Enabled2 = true;
            this.btRemover.Formato = default(MioBotao.Formatos);
            this.btRemover.Hash = null;
            this.btRemover.Icone = null;
            this.btRemover.IconKey = null;
            this.btRemover.Image = null;
            this.btRemover.IsTranslated = false;
            this.btRemover.Location = new System.Drawing.Point(283, 16);
            this.btRemover.Name = "btRemover";
            this.btRemover.ShortcutText = "";
            this.btRemover.ShowShortcut = false;
            this.btRemover.Size = new System.Drawing.Size(75, 28);
            this.btRemover.TabIndex = 4;
            this.btRemover.Text = "Remover";
            this.btRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btRemover.Tipo = default(MioBotao.Tipos);
            this.btRemover.UseVisualStyleBackColor = true;
            this.btRemover.Click += new System.EventHandler(this.btRemover_Click);
            // 
            // bCancelar
            // 
            this.bCancelar.CheckPermission = true;
            this.bCancelar.CommandID = 0L;
            this.bCancelar.CommandKey = "";
            this.bCancelar.DefaultButton = false;
            this.bCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancelar.Enabled2 = true;
            this.bCancelar.Formato = default(MioBotao.Formatos);
            this.bCancelar.Hash = null;
            this.bCancelar.Icone = null;
            this.bCancelar.IconKey = null;
            this.bCancelar.Image = null;
            this.bCancelar.IsTranslated = false;
            this.bCancelar.Location = new System.Drawing.Point(283, 228);
            this.bCancelar.Name = "bCancelar";
            this.bCancelar.ShortcutText = "";
            this.bCancelar.ShowShortcut = false;
            this.bCancelar.Size = new System.Drawing.Size(75, 28);
            this.bCancelar.TabIndex = 6;
            this.bCancelar.Text = "Cancelar";
            this.bCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bCancelar.Tipo = default(MioBotao.Tipos);
            this.bCancelar.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.CheckPermission = true;
            this.bOK.CommandID = 0L;
            this.bOK.CommandKey = "";
            this.bOK.DefaultButton = true;
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Enabled2 = true;
            this.bOK.Formato = default(MioBotao.Formatos);
            this.bOK.Hash = null;
            this.bOK.Icone = null;
            this.bOK.IconKey = null;
            this.bOK.Image = null;
            this.bOK.IsTranslated = false;
            this.bOK.Location = new System.Drawing.Point(166, 228);
            this.bOK.Name = "bOK";
            this.bOK.ShortcutText = "";
            this.bOK.ShowShortcut = false;
            this.bOK.Size = new System.Drawing.Size(75, 28);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "OK";
            this.bOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bOK.Tipo = default(MioBotao.Tipos);
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // Obj
            // 
            this.Obj.HeaderText = "Obj";
            this.Obj.Name = "Obj";
            this.Obj.Visible = false;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            // 
            // frmAddDatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 268);
            this.Controls.Add(this.bCancelar);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.btRemover);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.cData);
            this.Controls.Add(this.lInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddDatas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAddDatas";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
