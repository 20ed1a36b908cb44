/*
 * Edits a RelogioHorario: a start time, an end time and one flag per weekday, all bound to the
 * item in DataBind. Save handles a schedule that belongs to a group but is opened under a user. It
 * clears the ID and moves the reference from the group to that user before base.Save, so the saved
 * record is tied to the user rather than to the group.
 */
using QuabeLor.Business.TempoIO;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public class ivRelogioHorario : ItemViewer
    {
        private CDateTime dtFim;
        private CDateTime dtInicio;
        private CLabel cLabel4;
        private CLabel cLabel5;
        private CCheckBox chkDom;
        private CCheckBox chkSab;
        private CCheckBox chkSex;
        private CCheckBox chkQui;
        private CCheckBox chkQua;
        private CCheckBox chkTer;
        private CCheckBox chkSeg;
        private IContainer components = null;

        #region construtor

        public ivRelogioHorario()
        {
            InitializeComponent();
            this.Icon = QuabeLor.Resources.Properties.Resources.Horario;
            this.Title = MioResources.Relogio + " " + MioResources.Horario;
            this.cLabel5.Text = MioResources.HoraInicio;
            this.cLabel4.Text = MioResources.HoraFim;
        }

        #endregion construtor

        #region propriedades

        public RelogioHorario Item
        {
            get
            {
                return base.Item as RelogioHorario;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion propriedades

        #region métodos

        protected override void DataBind()
        {
            base.DataBind();

            // The two pickers use DateTimePickerFormat.Time with up/down buttons, so only the time
            // of day is edited. The custom date format set on them is ignored, because WinForms
            // applies it only in Custom mode.
            this.dtInicio.Bind(this.Item, "HoraIni");
            this.dtFim.Bind(this.Item, "HoraFim");
            this.chkSeg.Bind(this.Item, "Seg");
            this.chkTer.Bind(this.Item, "Ter");
            this.chkQua.Bind(this.Item, "Qua");
            this.chkQui.Bind(this.Item, "Qui");
            this.chkSex.Bind(this.Item, "Sex");
            this.chkSab.Bind(this.Item, "Sab");
            this.chkDom.Bind(this.Item, "Dom");
        }

        public override Result Save()
        {
            // Both tests must hold. A schedule with refUtilizadorGrupo 0, or a parent whose exact
            // type is anything other than Utilizador (subclasses included), is saved unchanged.
            // ParentObject is read only when the first test passes.
            if (this.Item.refUtilizadorGrupo > 0 && this.ParentObject.GetType() == typeof(Business.Utilizadores.Utilizador))
            {
                // For example, a schedule with group 5 opened under user 42 ends up with ID 0,
                // refUtilizador 42 and refUtilizadorGrupo 0.
                this.Item.ID = 0;
                this.Item.refUtilizador = this.ParentObject.ID;
                this.Item.refUtilizadorGrupo = 0;
            }

            return base.Save();

        }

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
            this.components = new Container();
            this.dtFim = new CDateTime(this.components);
            this.dtInicio = new CDateTime(this.components);
            this.cLabel4 = new CLabel(this.components);
            this.cLabel5 = new CLabel(this.components);
            this.chkDom = new CCheckBox(this.components);
            this.chkSab = new CCheckBox(this.components);
            this.chkSex = new CCheckBox(this.components);
            this.chkQui = new CCheckBox(this.components);
            this.chkQua = new CCheckBox(this.components);
            this.chkTer = new CCheckBox(this.components);
            this.chkSeg = new CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkDom);
            this.panel1.Controls.Add(this.chkSab);
            this.panel1.Controls.Add(this.chkSex);
            this.panel1.Controls.Add(this.chkQui);
            this.panel1.Controls.Add(this.chkQua);
            this.panel1.Controls.Add(this.chkTer);
            this.panel1.Controls.Add(this.chkSeg);
            this.panel1.Controls.Add(this.dtFim);
            this.panel1.Controls.Add(this.dtInicio);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Size = new Size(402, 121);
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtFim.Format = DateTimePickerFormat.Time;
            this.dtFim.Location = new Point(226, 44);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.ShowUpDown = true;
            this.dtFim.Size = new Size(110, 20);
            this.dtFim.TabIndex = 9;
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtInicio.Format = DateTimePickerFormat.Time;
            this.dtInicio.Location = new Point(226, 18);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.ShowUpDown = true;
            this.dtInicio.Size = new Size(110, 20);
            this.dtInicio.TabIndex = 8;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new Point(31, 46);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new Size(49, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Hora Fim";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new Point(31, 20);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new Size(60, 13);
            this.cLabel5.TabIndex = 6;
            this.cLabel5.Text = "Hora Início";
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.CheckAlign = ContentAlignment.MiddleRight;
            this.chkDom.Location = new Point(337, 81);
            this.chkDom.Name = "chkDom";
            this.chkDom.RightToLeft = RightToLeft.Yes;
            this.chkDom.Size = new Size(48, 17);
            this.chkDom.TabIndex = 16;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.CheckAlign = ContentAlignment.MiddleRight;
            this.chkSab.Location = new Point(286, 81);
            this.chkSab.Name = "chkSab";
            this.chkSab.RightToLeft = RightToLeft.Yes;
            this.chkSab.Size = new Size(45, 17);
            this.chkSab.TabIndex = 15;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = ContentAlignment.MiddleRight;
            this.chkSex.Location = new Point(235, 81);
            this.chkSex.Name = "chkSex";
            this.chkSex.RightToLeft = RightToLeft.Yes;
            this.chkSex.Size = new Size(44, 17);
            this.chkSex.TabIndex = 14;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = ContentAlignment.MiddleRight;
            this.chkQui.Location = new Point(184, 81);
            this.chkQui.Name = "chkQui";
            this.chkQui.RightToLeft = RightToLeft.Yes;
            this.chkQui.Size = new Size(42, 17);
            this.chkQui.TabIndex = 13;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = ContentAlignment.MiddleRight;
            this.chkQua.Location = new Point(133, 81);
            this.chkQua.Name = "chkQua";
            this.chkQua.RightToLeft = RightToLeft.Yes;
            this.chkQua.Size = new Size(46, 17);
            this.chkQua.TabIndex = 12;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = ContentAlignment.MiddleRight;
            this.chkTer.Location = new Point(82, 81);
            this.chkTer.Name = "chkTer";
            this.chkTer.RightToLeft = RightToLeft.Yes;
            this.chkTer.Size = new Size(42, 17);
            this.chkTer.TabIndex = 11;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = ContentAlignment.MiddleRight;
            this.chkSeg.Location = new Point(31, 81);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.RightToLeft = RightToLeft.Yes;
            this.chkSeg.Size = new Size(45, 17);
            this.chkSeg.TabIndex = 10;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            this.chkSeg.CheckedChanged += new EventHandler(this.chkSeg_CheckedChanged);
            // 
            // ivRelogioHorario
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ivRelogioHorario";
            this.Size = new Size(412, 211);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion métodos


        #region handler

        private void chkSeg_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion handler
    }
}
