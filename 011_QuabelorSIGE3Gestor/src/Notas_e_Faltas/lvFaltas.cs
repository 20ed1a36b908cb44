/*
 * Lists a user's absences (FaltasUtilizador) and edits each one through ivFaltas. ShowByUser loads
 * one user's absences through FaltasUtilizadorList.GetByUser and opens the list with that user.
 * CreateItem uses ParentObject to tie each new absence to its user, and ShowAll opens the full
 * list.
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
    public class lvFaltas : ListViewer
    {
        public lvFaltas()
        {
            InitializeComponent();
            this.SetViewerType<ivFaltas>();
            Title = MioResources.Faltas;

            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
        }
        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("NomeDisciplina", MioResources.Disciplina,25);
            // This typed overload formats the DateTime value with MioConv.DateToStr instead of
            // showing it raw.
            this.AddColumn<DateTime>("HoraDisciplina", MioResources.Data, 25, p => MioConv.DateToStr(p));
            // Justificada appears as an image for its boolean value rather than as text.
            this.AddBoolImage("Justificada", MioResources.Justificada, 20);
            this.AddColumn("Observacao", MioResources.Observacoes, 30);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvFaltas, FaltasUtilizadorList>();
        }

        /// <summary>
        /// Starts from the base item and, when the list has a parent, writes the parent's ID into
        /// refUtilizador; with no parent, the reference is left as created. The as cast assumes the
        /// base returns a FaltasUtilizador.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            if (ParentObject != null)
                (item as FaltasUtilizador).refUtilizador = ParentObject.ID;

            return item;
        }

        public static DialogResult ShowByUser(QuabeLor.Business.Utilizadores.Utilizador u)
        {
            // u is passed to Show twice, and the lambda receives a Utilizador, so GetByUser loads
            // that user's absences. The title is the plain Faltas caption.
            return Show<lvFaltas, Utilizador>(p => FaltasUtilizadorList.GetByUser(p), u, u, MioResources.Faltas);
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
            // lvFaltas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvFaltas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
