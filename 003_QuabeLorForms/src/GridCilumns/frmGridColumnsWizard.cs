/*
 * Runs a two-page wizard in which the user chooses which properties of a grid's bound items become
 * columns, then sizes and orders them. Run seeds page one from the layout saved in
 * DataGridColumns.DataGridColumnsList under the full type name of the grid's parent. Without a
 * saved layout, it seeds from defaults built from the grid's current columns, then shows the form
 * modally. Moving forward to page two hands page one's list to the width page; after the dialog
 * closes, Run stores that list back under the same key and returns it sorted.
 */
using QuabeLor.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Wizard;
using QuabeLor.Resources;
using QuabeLor.Strings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace QuabeLor.Forms.GridCilumns
{
    public class frmGridColumnsWizard : FormBase
    {
        private MioWizard mioWizard1;
        private MioWizardHeader mioWizardHeader1;
        private MioWizardPage mioWizardPage1;
        private MioWizardPage mioWizardPage2;
        private ucListItemProperties ucListItemProperties1;
        private ucGridColumnsWidth ucGridColumnsWidth1;
        private MioBotao btnDefault;
        private System.ComponentModel.IContainer components = null;

        public frmGridColumnsWizard()
        {
            InitializeComponent();
            InitWizardPages();
            this.Load += new EventHandler(frmGridColumnsWizard_Load);
        }

        void frmGridColumnsWizard_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns null without showing anything when the grid offers no usable item properties.
        /// However the dialog is closed, the width page's list is saved and returned; if page two
        /// was never reached that list is null, so the saved entry is removed and null comes back.
        /// </summary>
        public static DataGridColumnList Run(MioDataGridView grid)
        {
            frmGridColumnsWizard wizard = new frmGridColumnsWizard();
            if (!wizard.InitGridColumns(grid))
            {
                wizard.Close();
                return (null);
            }
            wizard.ShowDialog();
            wizard.UpdateDataGridColumnsList(grid);
            SortColumnsOrder(wizard.ucGridColumnsWidth1.Columns);
            return (wizard.ucGridColumnsWidth1.Columns);
        }

        /// <summary>
        /// Visible columns come first, then ascending ColumnIndex; for example, visible entries
        /// with ColumnIndex 2 and 0 plus one hidden entry end up ordered 0, 2, hidden.
        /// </summary>
        private static void SortColumnsOrder(DataGridColumnList dataGridColumnList)
        {
            if (dataGridColumnList == null)
                return;
            dataGridColumnList.Sort(delegate(DataGridColumn col1, DataGridColumn col2)
            {
                if (col1.Visible != col2.Visible)
                {
                    if (col1.Visible)
                        return (-1);
                    else
                        return (1);
                }
                return (col1.ColumnIndex.CompareTo(col2.ColumnIndex));
            });

        }

        private void InitWizardPages()
        {
            mioWizardPage2.ShowFromNext += new EventHandler(mioWizardPage2_ShowFromNext);
        }

        /// <summary>
        /// A saved layout is reused only when all its columns still match a current property by
        /// name and type; otherwise it is discarded and every current property is listed afresh.
        /// The saved list object itself is handed to page one, so edits change it in place.
        /// </summary>
        private bool InitGridColumns(MioDataGridView grid)
        {
            if (grid.DataSource == null)
                return (false);
            System.Type t = grid.DataSource.GetType();
            System.Type[] interfaces = t.GetInterfaces(); 
            // The grid's data source is cast to IList for the property lookup.
            PropertyInfo[] pInfos = ListProperties.GetPropertiesFromListItem((IList)grid.DataSource);


            if (pInfos == null)
                return (false);

            int pos = 0;

            if ((pos = DataGridColumns.DataGridColumnsList.IndexOfKey(grid.Parent.GetType().FullName)) > -1)
            {
                if (ListHasProperties(pInfos, DataGridColumns.DataGridColumnsList[pos]))
                    ucListItemProperties1.Columns = DataGridColumns.DataGridColumnsList[pos];
                else
                {
                    DataGridColumns.DataGridColumnsList.RemoveAt(pos);
                    ucListItemProperties1.Properties = pInfos;
                }
            }
            else
            {
                ucListItemProperties1.Columns = GetDefaultColumns(grid, pInfos);
            }
            return (true);
        }
        /// <summary>
        /// Retorna uma lista
        /// </summary>
        private DataGridColumnList GetDefaultColumns(MioDataGridView grid, PropertyInfo[] pInfos)
        {
            if (pInfos == null)
                return (null);
            // Marks a property visible when the grid already has a column bound to it by
            // DataPropertyName, then sorts visible entries first and each group by Name.
            DataGridColumnList dataGridColumnList = new DataGridColumnList();
            foreach (PropertyInfo pInfo in pInfos)
            {
                DataGridColumn column = new DataGridColumn(pInfo.Name, pInfo.PropertyType);
                if (DefaultColsContains(grid, column))
                    column.Visible = true;
                dataGridColumnList.Add(column);
            }
            dataGridColumnList.Sort(delegate(DataGridColumn col1, DataGridColumn col2)
            {
                if (col1.Visible != col2.Visible)
                {
                    if (col1.Visible)
                        return (-1);
                    else
                        return (1);
                }
                return (col1.Name.CompareTo(col2.Name));
            });
            return (dataGridColumnList);
        }

        private bool DefaultColsContains(MioDataGridView grid, DataGridColumn col)
        {
            foreach (DataGridViewColumn col2 in grid.Columns)
                if (col2.DataPropertyName == col.PropertyName) return true;
            return false;
        }

        /// <summary>
        /// True only when every saved column finds a property with the same name and type; an empty
        /// saved list counts as a match. Example: saved A:int and B:string against properties
        /// holding only A:int sets result true for A, false for B, and returns false.
        /// </summary>
        private bool ListHasProperties(PropertyInfo[] pInfos, DataGridColumnList dataGridColumnList)
        {
            bool result = true;
            foreach (DataGridColumn dataGridColumn in dataGridColumnList)
            {
                if (!result)
                    return (false);
                result = false;
                foreach (PropertyInfo pInfo in pInfos)
                {
                    if (pInfo.Name == dataGridColumn.PropertyName && pInfo.PropertyType == dataGridColumn.ItemType)
                        result = true;
                }

            }

            return (result);

        }

        /// <summary>
        /// Page two receives the same list object, so widths and order set there land in the
        /// entries page one edited.
        /// </summary>
        void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            ucGridColumnsWidth1.Columns = ucListItemProperties1.Columns;
        }
        /// <summary>
        /// Actualiza as colunas configuradas na classe DataGridColumns.DataGridColumnsList
        /// </summary>
        private void UpdateDataGridColumnsList(MioDataGridView grid)
        {
            int index = 0;
            // One layout is kept per parent form type: the old entry is always removed, and the
            // new list is added under that key only when it has entries.
            if ((index = DataGridColumns.DataGridColumnsList.IndexOfKey(grid.Parent.GetType().FullName)) > -1)
                DataGridColumns.DataGridColumnsList.RemoveAt(index);
            if (ucGridColumnsWidth1.Columns == null)
                return;
            ucGridColumnsWidth1.Columns.Key = grid.Parent.GetType().FullName;
            if (ucGridColumnsWidth1.Columns != null && ucGridColumnsWidth1.Columns.Count != 0)
                DataGridColumns.DataGridColumnsList.Add(ucGridColumnsWidth1.Columns);
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            ucGridColumnsWidth1.Columns = null;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the property picker on page one and the width preview with the btnDefault button
        /// on page two.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioWizard1 = new MioWizard();
            this.mioWizardHeader1 = new MioWizardHeader();
            this.mioWizardPage1 = new MioWizardPage();
            this.ucListItemProperties1 = new ucListItemProperties();
            this.mioWizardPage2 = new MioWizardPage();
            this.btnDefault = new MioBotao();
            this.ucGridColumnsWidth1 = new ucGridColumnsWidth();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(469, 375);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "";
            this.mioWizardHeader1.Dock = DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(469, 64);
            this.mioWizardHeader1.TabIndex = 2;
            this.mioWizardHeader1.Title = "";
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.ucListItemProperties1);
            this.mioWizardPage1.Dock = DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(469, 253);
            this.mioWizardPage1.TabIndex = 1;
            this.mioWizardPage1.Title = "";
            // 
            // ucListItemProperties1
            // 
            this.ucListItemProperties1.Columns = null;
            this.ucListItemProperties1.Location = new System.Drawing.Point(46, 16);
            this.ucListItemProperties1.Margin = new Padding(4, 4, 4, 4);
            this.ucListItemProperties1.Name = "ucListItemProperties1";
            this.ucListItemProperties1.Properties = null;
            this.ucListItemProperties1.Size = new System.Drawing.Size(376, 230);
            this.ucListItemProperties1.TabIndex = 1;
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.btnDefault);
            this.mioWizardPage2.Controls.Add(this.ucGridColumnsWidth1);
            this.mioWizardPage2.Dock = DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(469, 253);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "";
            // 
            // btnDefault
            // 
            this.btnDefault.CheckPermission = true;
            this.btnDefault.CommandID = 0L;
            this.btnDefault.CommandKey = "";
            this.btnDefault.DefaultButton = false;
            this.btnDefault.Enabled2 = true;
            this.btnDefault.Formato = MioBotao.Formatos.Standard;
            this.btnDefault.Hash = null;
            this.btnDefault.Icone = null;
            this.btnDefault.IconKey = null;
            this.btnDefault.Image = null;
            this.btnDefault.IsTranslated = false;
            this.btnDefault.Location = new System.Drawing.Point(12, 232);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.ShortcutText = "";
            this.btnDefault.ShowShortcut = false;
            this.btnDefault.Size = new System.Drawing.Size(110, 28);
            this.btnDefault.TabIndex = 2;
            this.btnDefault.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDefault.Tipo = MioBotao.Tipos.none;
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            // 
            // ucGridColumnsWidth1
            // 
            this.ucGridColumnsWidth1.Columns = null;
            this.ucGridColumnsWidth1.Location = new System.Drawing.Point(12, 9);
            this.ucGridColumnsWidth1.Margin = new Padding(4, 4, 4, 4);
            this.ucGridColumnsWidth1.Name = "ucGridColumnsWidth1";
            this.ucGridColumnsWidth1.Size = new System.Drawing.Size(445, 217);
            this.ucGridColumnsWidth1.TabIndex = 1;
            // 
            // frmGridColumnsWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 375);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmGridColumnsWizard";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }    
}
