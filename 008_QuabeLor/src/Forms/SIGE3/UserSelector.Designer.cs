namespace QuabeLor.Forms.SIGE3
{
    partial class UserSelector
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.usersTree1 = new UsersTree();
            this.SearchDisplay = new QuabeLor.Forms.NewForms.DisplaySearch();
            this.usersGrid1 = new UsersGrid(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.usersTree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.usersGrid1);
            this.splitContainer1.Panel2.Controls.Add(this.SearchDisplay);
            this.splitContainer1.Size = new System.Drawing.Size(749, 513);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.TabIndex = 1;
            // 
            // usersTree1
            // 
            this.usersTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersTree1.Location = new System.Drawing.Point(0, 0);
            this.usersTree1.Name = "usersTree1";
            this.usersTree1.Size = new System.Drawing.Size(249, 513);
            this.usersTree1.TabIndex = 0;
            // 
            // SearchDisplay
            // 
            this.SearchDisplay.BackColor = System.Drawing.Color.White;
            this.SearchDisplay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SearchDisplay.Location = new System.Drawing.Point(0, 444);
            this.SearchDisplay.Name = "SearchDisplay";
            this.SearchDisplay.Size = new System.Drawing.Size(496, 69);
            this.SearchDisplay.TabIndex = 1;
            // 
            // usersGrid1
            // 
            this.usersGrid1.AllowUserToAddRows = false;
            this.usersGrid1.AllowUserToDeleteRows = false;
            this.usersGrid1.AllowUserToResizeRows = false;
            this.usersGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.usersGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersGrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.usersGrid1.Location = new System.Drawing.Point(0, 0);
            this.usersGrid1.Name = "usersGrid1";
            this.usersGrid1.ReadOnly = true;
            this.usersGrid1.RowHeadersVisible = false;
            this.usersGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.usersGrid1.Size = new System.Drawing.Size(496, 444);
            this.usersGrid1.TabIndex = 2;
            // 
            // UserSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "UserSelector";
            this.Size = new System.Drawing.Size(749, 513);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usersGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private UsersTree usersTree1;
        private QuabeLor.Forms.NewForms.DisplaySearch SearchDisplay;
        private UsersGrid usersGrid1;
    }
}
