namespace QuabeLor.Forms.GridCilumns
{
    partial class ucGridColumnsWidth
    {
        private System.ComponentModel.IContainer components = null;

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
            this.grid1 = new QuabeLor.Forms.Data.MioDataGridSearch();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.ActualRecordSTR = "";
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AllowUserToOrderColumns = true;
            this.grid1.AllowUserToResizeRows = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.ColumnHeadersHeight = 30;
            this.grid1.DataBindList = null;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.DoNotTranslateEnums = false;
            this.grid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid1.FoundRecordsSTR = "";
            this.grid1.HasMouseOverStyle = true;
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.grid1.Name = "grid1";
            this.grid1.NoRecordsSTR = "";
            this.grid1.RecordsFound = 0;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SearchBuffer = "";
            this.grid1.SearchColumnSTR = "";
            this.grid1.SearchCriteriaSTR = "";
            this.grid1.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Show_integrated_search = true;
            this.grid1.ShowOnlyFoundRecords = false;
            this.grid1.Size = new System.Drawing.Size(366, 218);
            this.grid1.TabIndex = 1;
            this.grid1.TotalRecordsSTR = "";
            this.grid1.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grid1_ColumnDisplayIndexChanged);
            // 
            // ucGridColumnsWidth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid1);
            this.Name = "ucGridColumnsWidth";
            this.Size = new System.Drawing.Size(366, 218);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Data.MioDataGridSearch grid1;
    }
}
