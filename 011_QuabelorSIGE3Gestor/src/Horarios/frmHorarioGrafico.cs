/*
 * Shows a weekly timetable as a modal window, either for a user or for a class (Turma), and lets a
 * user's own entries be added, edited or deleted. Run creates the form, stores the list and calls
 * CarregaHorario, which draws the grid, records the parent and sets button visibility before
 * ShowDialog. The constructor sets the grid's hour range from the application parameters and wires
 * the grid and button events. Every successful save or delete rebuilds _horariolist from the
 * parent and redraws it with LoadSchedule. Mouse-over and click put the block's start, end and
 * subject into the grid tooltip.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using SIGE = QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Turmas;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Utils;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Data.Sige3;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Horarios
{
    public class frmHorarioGrafico : QuabeLor.Forms.FormBase 
    {
        /// <summary>
        /// The list currently drawn in the grid; it is replaced after each save or delete and
        /// passed back to LoadSchedule.
        /// </summary>
        HorarioList _horariolist;
        /// <summary>
        /// Set only by CarregaHorario; the handlers check this user first, then _parentturma, to
        /// decide where a fresh list comes from.
        /// </summary>
        QuabeLor.Business.Utilizadores.Utilizador _parentuser;
        QuabeLor.Business.Turmas.Turma _parentturma;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private MioBotao btnNovo;
        private MioBotao btnApagar;
        private MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.SIGE3.horario horario1;
        private System.ComponentModel.IContainer components = null;

       


        public frmHorarioGrafico()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Captions come from resources at runtime and replace the designer texts.
            botOk.Text = MioResources.Fechar;
            btnNovo.Text = MioResources.Nova + MioResources.Disciplina;
            btnApagar.Text = MioResources.Apagar;
            this.Text = MioResources.Horario;

            //=========================================================================
            //INITIALIZE
            //=========================================================================
            //define os dias da semana com as abreviaturas
            horario1.dias = StringUtils.DiasDaSemana();

            // Stays false in design mode, because the early return skips the line that sets it
            // back to true.
            this.horario1.AlteraCorBlocoSeleccionado = false;
            if (MioEnv.InDesignMode)
                return;
            //==========================================

            int hinicio = SIGE.Gestor.Params.HorarioInicio;
            // The two hours are read separately and adjusted below before they become the grid's
            // start and end.
            int hfim = SIGE.Gestor.Params.HorarioFim;

            // The start hour 24 is stored as 0 because the DateTime constructor only accepts hours
            // from 0 to 23. An end of 24 is kept and means midnight at the end of the day.
            if (hinicio == 24)
                hinicio = 0;

            // Start is clamped to end, so a start of 20 and an end of 8 both become 8, an empty
            // range rather than an inverted one.
            if (hinicio > hfim)
                hinicio = hfim;

            if (hfim < hinicio)
                hfim = hinicio;

            // Both times count from the same fixed date, so only their hours differ.
            horario1.hora_inicio = new DateTime(2006, 5, 8, hinicio, 0, 0);
            // AddHours is used instead of the constructor so that an end of 24 gives midnight of
            // the next day; start 8 and end 24 give a 16-hour grid.
            horario1.hora_fim = new DateTime(2006, 5, 8, 0, 0, 0).AddHours(hfim);
            this.horario1.AlteraCorBlocoSeleccionado = true;
            // Handlers are wired only outside design mode.
            horario1.ItemMouseOver += new QuabeLor.Forms.SIGE3.horario.BlocoMouseOver(horario1_ItemMouseOver);
            horario1.ItemMouseClick += new QuabeLor.Forms.SIGE3.horario.BlocoMouseClick(horario1_ItemMouseClick);
            btnApagar.Click += new EventHandler(btnApagar_Click);
            btnApagar.Icone = QuabeLor.Resources.Resources.GetIcon("alarmclock");
            btnNovo.Click += new EventHandler(btnNovo_Click);
            btnNovo.Icone = QuabeLor.Resources.Resources.GetIcon("alarmclock");
            horario1.BlockDoubleClick += new QuabeLor.Forms.SIGE3.horario.OnBlockDoubleClick(horario1_BlockDoubleClick);
            
        }

        /// <summary>
        /// Acts only when a block with a positive id is selected; asks for confirmation, reloads
        /// that record by id, deletes it and refreshes the grid.
        /// </summary>
        void btnApagar_Click(object sender, EventArgs e)
        {
            if (horario1.SelectedId > 0)
            {

                DialogResult res = MsgBox.Go(MsgTipo.Questao, MioResources.DesejaApagarDisciclina, MsgBots.Yes | MsgBots.No);
                if (res == DialogResult.Yes)
                {
                    //-->Carrega o horario a partir da base de dados
                    Horario horario = new QuabeLor.Business.Utilizadores.Horarios.Horario(Sige3AppBase.Database);
                    // If the record can't be selected or the delete fails, nothing is shown and
                    // the grid is left unchanged.
                    if (horario.Select(this.horario1.SelectedId))
                    //<--
                    {
                        //-->Apaga o horario
                        if (horario.Delete())
                        //<--
                        {
                            //-->Actualiza o horario na janela
                            MsgBox.Go(MsgTipo.Informacao, MioResources.OperacaoEfectuadaComSucesso, MsgBots.Ok);
                            // When neither parent is set, _horariolist keeps its old value and the
                            // grid is redrawn from it.
                            if (_parentuser != null)
                            {
                                _parentuser.RefreshHorarios();
                                _horariolist = _parentuser.Horario;
                            }
                            else 
                                if (_parentturma != null)
                            _horariolist = HorarioList.GetByTurma(_parentturma);

                           

                            this.horario1.LoadSchedule(_horariolist);
                            //<--
                        }
                    }
                }
            }    
        }

        /// <summary>
        /// Opens the edit viewer for the double-clicked block; an id of 0 is ignored.
        /// </summary>
        void horario1_BlockDoubleClick(object sender, long HorarioId)
        {
            if (HorarioId == 0)
                return;

            ivHorarioNovo ivnovo = new ivHorarioNovo();
            Horario horario = Horario.GetByID(Sige3AppBase.Database, HorarioId);
            // The viewer always gets _parentuser, which is null when the form was opened for a
            // class only.
            DialogResult dr= ItemViewer.ShowForm(ivnovo, horario, _parentuser, Securities.NotasFaltasHorarios.Horarios.ActionName, true);
      
            // The grid is reloaded only when the viewer returns OK, from the user if there is one,
            // otherwise from the class.
            if (dr == DialogResult.OK && _parentuser != null)
            {
                _parentuser.RefreshHorarios();
                _horariolist = _parentuser.Horario;
                this.horario1.LoadSchedule(_horariolist);
            }
            else
                if (dr == DialogResult.OK && _parentturma != null)
                {
                    _horariolist = HorarioList.GetByTurma(_parentturma);
                    horario1.LoadSchedule(_horariolist);
                }
        }

        /// <summary>
        /// Creates a new record bound to _parentuser and opens it in the viewer. This button is
        /// visible only when CarregaHorario got a user, so _parentuser is set whenever it can be
        /// clicked.
        /// </summary>
        void btnNovo_Click(object sender, EventArgs e)
        {
            ivHorarioNovo ivnovo = new ivHorarioNovo();
            Horario horario = new Horario( Sige3AppBase.Database);
            horario.refUtilizador = _parentuser.ID;
            DialogResult dr= ItemViewer.ShowForm(ivnovo, horario, _parentuser, Securities.NotasFaltasHorarios.Horarios.ActionName, true);

            if (dr == DialogResult.OK)
            {
                _parentuser.RefreshHorarios();
                _horariolist = _parentuser.Horario;
                this.horario1.LoadSchedule(_horariolist);
            }
           
        }

        /// <summary>
        /// Sets the same tooltip text as mouse-over, except in design mode.
        /// </summary>
        void horario1_ItemMouseClick(object sender, QuabeLor.Forms.SIGE3.BlocoMOArguments e)
        {
            if (MioEnv.InDesignMode)
                return;

            horario1.ToolTipText = MioResources.Inicio + ": " + MioConv.TimeToStr(e.hora_inicio,"hm") + "   " +
                                   MioResources.Fim + ": " + MioConv.TimeToStr(e.hora_fim,"hm") + "\r\n" +
                                   MioResources.Disciplina + ": " + e.Disciplina;
        }

        
        
        public HorarioList Horariolist
        {
            get { return _horariolist; }
            set { _horariolist = value; }
        }

        /// <summary>
        /// Returns None without showing the form when the list is null; the user and class are both
        /// optional.
        /// </summary>
        public static DialogResult Run(HorarioList horariolist, Utilizador ut = null, Turma t = null)
        {
            frmHorarioGrafico fhg = new frmHorarioGrafico();
            if (horariolist == null)
                return DialogResult.None;
            fhg.Horariolist = horariolist;
            // Must run before ShowDialog so the grid is filled and the buttons are shown or hidden
            // when the window opens.
            fhg.CarregaHorario(ut, t);
            return fhg.ShowDialog();
        }

        /// <summary>
        /// Carrega o horario na janela
        /// </summary>
        private void CarregaHorario(Utilizador ut, Turma t)
        {
            // Draws the list already set through Horariolist; the parents are only stored after
            // this.
            horario1.LoadSchedule(_horariolist);
            _parentuser = ut;
            _parentturma = t;
            // Adding and deleting are offered only for a user whose school-year settings don't use
            // the class timetable; a class, no parent, or such a user hides both buttons.
            if (ut != null && ut.UtilizadorAnoLectivo.UsaHorarioTurma == false)
            {
                this.btnNovo.Visible = true;
                this.btnApagar.Visible = true;
            }
            else
            {
                this.btnNovo.Visible = false;
                this.btnApagar.Visible = false;
            }
        }

        void horario1_ItemMouseOver(object sender, QuabeLor.Forms.SIGE3.BlocoMOArguments e)
        {
            horario1.ToolTipText = MioResources.Inicio + ": " + MioConv.TimeToStr(e.hora_inicio, "hm") + "   " +
                                   MioResources.Fim + ": " + MioConv.TimeToStr(e.hora_fim, "hm") + "\r\n" +
                                   MioResources.Disciplina + ": " + e.Disciplina;
            return;
        }

        

        /// <summary>
        /// Releases the designer component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (frmHorarioGrafico));
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.btnNovo = new MioBotao();
            this.btnApagar = new MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.horario1 = new QuabeLor.Forms.SIGE3.horario();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // botOk
            //
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = ((QuabeLor.Forms.Common.MioBotao.Formatos) (0));
            this.botOk.Icone = ((System.Drawing.Icon) (resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image) (resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(480, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 7;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = ((QuabeLor.Forms.Common.MioBotao.Tipos) (1));
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // btnNovo
            // 
            this.btnNovo.CommandKey = "";
            this.btnNovo.DefaultButton = true;
            this.btnNovo.Enabled2 = true;
            this.btnNovo.Formato = ((QuabeLor.Forms.Common.MioBotao.Formatos) (0));
            this.btnNovo.Icone = ((System.Drawing.Icon) (resources.GetObject("btnNovo.Icone")));
            this.btnNovo.IconKey = null;
            this.btnNovo.Image = ((System.Drawing.Image) (resources.GetObject("btnNovo.Image")));
            this.btnNovo.IsTranslated = false;
            this.btnNovo.Location = new System.Drawing.Point(335, 12);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.ShortcutText = "";
            this.btnNovo.ShowShortcut = false;
            this.btnNovo.Size = new System.Drawing.Size(120, 28);
            this.btnNovo.TabIndex = 7;
            this.btnNovo.Text = "Novo";
            this.btnNovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNovo.Tipo = ((QuabeLor.Forms.Common.MioBotao.Tipos) (1));
            this.btnNovo.UseVisualStyleBackColor = true;
            // 
            // btnApagar
            // 
            this.btnApagar.CommandKey = "";
            this.btnApagar.DefaultButton = true;
            this.btnApagar.Enabled2 = true;
            this.btnApagar.Formato = ((QuabeLor.Forms.Common.MioBotao.Formatos) (0));
            this.btnApagar.Icone = ((System.Drawing.Icon) (resources.GetObject("btnApagar.Icone")));
            this.btnApagar.IconKey = null;
            this.btnApagar.Image = ((System.Drawing.Image) (resources.GetObject("btnApagar.Image")));
            this.btnApagar.IsTranslated = false;
            this.btnApagar.Location = new System.Drawing.Point(135, 12);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.ShortcutText = "";
            this.btnApagar.ShowShortcut = false;
            this.btnApagar.Size = new System.Drawing.Size(120, 28);
            this.btnApagar.TabIndex = 7;
            this.btnApagar.Text = "Apagar";
            this.btnApagar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnApagar.Tipo = ((QuabeLor.Forms.Common.MioBotao.Tipos) (1));
            this.btnApagar.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.btnNovo);
            this.mioGroupBox1.Controls.Add(this.btnApagar);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 479);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(561, 46);
            this.mioGroupBox1.TabIndex = 11;
            this.mioGroupBox1.TabStop = false;
            // 
            // horario1
            // 
            this.horario1.AlteraCorBlocoSeleccionado = false;
            this.horario1.altura_cabecalho = 35;
            this.horario1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.horario1.cor_blocos = System.Drawing.Color.Red;
            this.horario1.cor_fundo_cabecalho = System.Drawing.Color.Gray;
            this.horario1.cor_fundo_horas = System.Drawing.Color.Gray;
            this.horario1.cor_fundo_tooltip =
                System.Drawing.Color.FromArgb(((System.Int32) (((System.Byte) (77)))),
                                              ((System.Int32) (((System.Byte) (77)))),
                                              ((System.Int32) (((System.Byte) (77)))));
            this.horario1.cor_linha = System.Drawing.Color.LightGray;
            this.horario1.cor_texto_cabecalho = System.Drawing.Color.White;
            this.horario1.cor_texto_horas = System.Drawing.Color.White;
            this.horario1.cor_texto_tooltip = System.Drawing.Color.LightGray;
            this.horario1.dias =
                new string[]
                    {"Domingo", "Segunda", "Terça", "Quarta", "Quinta", "Sexta",
                     "Sábado"};
            this.horario1.fonte_blocos =
                new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                        System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.horario1.fonte_cabecalho = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                    System.Drawing.FontStyle.Bold);
            this.horario1.fonte_horas = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                System.Drawing.FontStyle.Bold);
            this.horario1.fonte_tooltip = new System.Drawing.Font("Microsoft Sans Serif", 14F,
                                                                  System.Drawing.FontStyle.Bold);
            this.horario1.hora_tempo = 60;
            this.horario1.hora_width = 60;
            this.horario1.Location = new System.Drawing.Point(12, 12);
            this.horario1.Name = "horario1";
            this.horario1.numero_dias = 6;
            this.horario1.primeiro_dia = System.DayOfWeek.Monday;
            this.horario1.Size = new System.Drawing.Size(564, 461);
            this.horario1.TabIndex = 12;
            this.horario1.ToolTipText = "";
            this.horario1.ultimo_dia = System.DayOfWeek.Saturday;
            // 
            // frmHorarioGrafico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 530);
            this.Controls.Add(this.horario1);
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "frmHorarioGrafico";
            this.Text = "Horário";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion


    }
}
