/*
 * Lists a user's grades (NotasUtilizador) by subject, grade, justified and unjustified absences,
 * remark and period, and edits each one through ivNotas. A new grade is not attached to the user
 * directly. Instead, CreateItem finds or creates the UtilizadorAnoLectivo row linking the parent
 * user to the active school year, then points the grade at that row. ShowByUser loads one user's
 * grades through GetByUser, and ShowAll opens every grade.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.NotasFaltas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    public class lvNotas : ListViewer
    {
        public lvNotas()
        {
            InitializeComponent();
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            SetViewerType<ivNotas>();

            Title = MioResources.Notas;
        }
        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("DisciplinaNome", MioResources.Disciplina, 16);
            AddColumn("Nota", MioResources.Nota, 16);
            AddColumn("FaltasJustificadas", MioResources.FaltasJustificadas, 16);
            AddColumn("FaltasInjustificadas", MioResources.FaltasInjustificadas, 16);
            AddColumn("Observacao", MioResources.Observacao, 20);
            AddColumn("NomePeriodo", MioResources.Periodo, 16);

            // Lets the header row grow in height to fit its captions.
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvNotas, NotasUtilizadorList>();
        }

        public static DialogResult ShowByUser(Utilizador u)
        {
            return Show<lvNotas, Utilizador>(p => NotasUtilizadorList.GetByUser(p), u, u, MioResources.Notas);
        }

        /// <summary>
        /// Requires an active school year and a parent object, whose ID is read without a null
        /// check. With no active year it throws with the localized message, so nothing is created.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var activo = AnoLectivo.GetActivo();
            if (activo == null)
                throw new Exception(MioResources.TemQueExistirUmAnoLetivoAtivo);

            var utilAnoList = new UtilizadorAnoLectivoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // Loads the link rows for this user and the active year; if several match, the first
            // one is used.
            utilAnoList.SelectUtilizadorAnoLectivo(ParentObject.ID, activo.ID);

            UtilizadorAnoLectivo utilAno;
            // Example: for user 7 and active year 3 with no row yet, a row with refAnoLectivo 3
            // and refUtilizador 7 is inserted, and its ID becomes the grade's
            // refUtilizadorAnoLectivo.
            if (utilAnoList.Count == 0)
            {
                utilAno = new UtilizadorAnoLectivo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                utilAno.refAnoLectivo = activo.ID;
                utilAno.refUtilizador = ParentObject.ID;
                // The link row is saved here, before the new grade itself is saved. An Insert
                // result of 0 counts as failure and stops with an exception naming the table.
                if (utilAno.Insert() == 0)
                    throw new Exception(MioResources.ErroAoCriarEntradaNaTabela + " UtilizadorAnoLectivo");
            }
            else
            {
                utilAno = utilAnoList[0];
            }

            // The grade is built directly on the application database rather than through
            // base.CreateItem, so any defaults set there do not apply.
            var item = new NotasUtilizador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            item.refUtilizadorAnoLectivo = utilAno.ID;
            return item;
        }

        private IContainer components = null;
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
            this.SuspendLayout();
            // 
            // lvNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvNotas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
