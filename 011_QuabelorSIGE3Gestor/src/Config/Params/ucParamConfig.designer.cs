namespace QuabeLor.SIGE3.Gestor.Config.Params
{
    partial class ucParamConfig
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            QuabeLor.Business.Config.Params.ParamRow paramRow1 = new QuabeLor.Business.Config.Params.ParamRow();
            this.gbGrupos = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lParamDescricao = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbDescricao = new QuabeLor.Forms.Common.MioLabel();
            this.pTemp = new QuabeLor.Forms.Containers.MioPanel();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.ucParamTypes1 = new QuabeLor.SIGE3.Gestor.Config.Params.ucParamGroups();
            this.ucAppParams1 = new QuabeLor.SIGE3.Gestor.Config.Params.ucAppParams();
            this.gbGrupos.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbGrupos
            // 
            this.gbGrupos.Controls.Add(this.ucParamTypes1);
            this.gbGrupos.DoNotTranslate = false;
            this.gbGrupos.Location = new System.Drawing.Point(7, 0);
            this.gbGrupos.Name = "gbGrupos";
            this.gbGrupos.Size = new System.Drawing.Size(103, 256);
            this.gbGrupos.TabIndex = 1;
            this.gbGrupos.TabStop = false;
            this.gbGrupos.Text = "Grupo";
            this.gbGrupos.Visible = false;
            // 
            // lParamDescricao
            // 
            this.lParamDescricao.AutoEllipsis = true;
            this.lParamDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lParamDescricao.DoNotTranslate = false;
            this.lParamDescricao.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lParamDescricao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.lParamDescricao.IsTranslated = false;
            this.lParamDescricao.Location = new System.Drawing.Point(6, 14);
            this.lParamDescricao.Name = "lParamDescricao";
            this.lParamDescricao.Size = new System.Drawing.Size(483, 23);
            this.lParamDescricao.TabIndex = 20;
            this.lParamDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.lbDescricao);
            this.mioGroupBox2.Controls.Add(this.ucAppParams1);
            this.mioGroupBox2.Controls.Add(this.lParamDescricao);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(295, 3);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(495, 455);
            this.mioGroupBox2.TabIndex = 3;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Parâmetros definidos";
            // 
            // lbDescricao
            // 
            this.lbDescricao.AutoEllipsis = true;
            this.lbDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lbDescricao.DoNotTranslate = false;
            this.lbDescricao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescricao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.lbDescricao.IsTranslated = false;
            this.lbDescricao.Location = new System.Drawing.Point(6, 45);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.Size = new System.Drawing.Size(483, 57);
            this.lbDescricao.TabIndex = 21;
            this.lbDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pTemp
            // 
            this.pTemp.BackColor = System.Drawing.SystemColors.Control;
            this.pTemp.Location = new System.Drawing.Point(3, 3);
            this.pTemp.Name = "pTemp";
            this.pTemp.Size = new System.Drawing.Size(286, 455);
            this.pTemp.TabIndex = 4;
            this.pTemp.Visible = false;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(113, 0);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(96, 256);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Parâmetros Disponíveis";
            this.mioGroupBox1.Visible = false;
            // 
            // ucParamTypes1
            // 
            this.ucParamTypes1.ActionKey = null;
            this.ucParamTypes1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucParamTypes1.CommandID = null;
            this.ucParamTypes1.ListID = null;
            this.ucParamTypes1.Location = new System.Drawing.Point(6, 19);
            this.ucParamTypes1.Name = "ucParamTypes1";
            this.ucParamTypes1.NextViewType = QuabeLor.Forms.ListBase.ViewTypes.Search;
            this.ucParamTypes1.Size = new System.Drawing.Size(91, 231);
            this.ucParamTypes1.TabIndex = 1;
            this.ucParamTypes1.ViewType = QuabeLor.Forms.ListBase.ViewTypes.Edit;
            // 
            // ucAppParams1
            // 
            this.ucAppParams1.ActionKey = null;
            this.ucAppParams1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucAppParams1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucAppParams1.CanInsert = false;
            this.ucAppParams1.CommandID = null;
            this.ucAppParams1.ListID = null;
            this.ucAppParams1.Location = new System.Drawing.Point(6, 105);
            this.ucAppParams1.Name = "ucAppParams1";
            this.ucAppParams1.NextViewType = QuabeLor.Forms.ListBase.ViewTypes.Search;
            paramRow1.AplicacoesGeral = false;
            paramRow1.MultiplosValores = false;
            paramRow1.PostosGeral = false;
            this.ucAppParams1.ParamRow = paramRow1;
            this.ucAppParams1.Size = new System.Drawing.Size(483, 344);
            this.ucAppParams1.TabIndex = 0;
            this.ucAppParams1.ViewType = QuabeLor.Forms.ListBase.ViewTypes.Edit;
            // 
            // ucParamConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pTemp);
            this.Controls.Add(this.gbGrupos);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.mioGroupBox2);
            this.Name = "ucParamConfig";
            this.Size = new System.Drawing.Size(830, 512);
            this.gbGrupos.ResumeLayout(false);
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox gbGrupos;
        private ucParamGroups ucParamTypes1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private ucAppParams ucAppParams1;
        private QuabeLor.Forms.Containers.MioPanel pTemp;
        private QuabeLor.Forms.Common.MioLabel lParamDescricao;
        private QuabeLor.Forms.Common.MioLabel lbDescricao;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
    }
}
