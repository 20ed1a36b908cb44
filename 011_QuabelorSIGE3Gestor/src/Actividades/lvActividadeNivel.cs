/*
 * Builds the list screen for the levels of an activity, with each level shown by its name. ShowAll
 * opens it over every level, and ShowByActividade opens it over one activity's levels, fetched
 * through GetNiveis. A Turmas command on a selected level calls lvActividadeTurma.ShowByNivel, so
 * this screen sits between activities and classes in a chain of screens. A level created while a
 * parent object is set gets that parent's ID in refActividade.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class lvActividadeNivel : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvActividadeNivel()
        {
            InitializeComponent();

            // The ActividadesNivel action governs this screen. The Turmas command below instead
            // carries the ActividadesTurmas action name of the screen it opens.
            base.Action = Securities.Utilizadores.Actividades.ActividadesNivel;

            base.SetViewerType<QuabeLor.SIGE3.Gestor.Actividades.ivActividadeNivel>();

            base.Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.nivel;

            base.Title = MioResources.AtividadesNiveis;

            base.AddDialogCommand<QuabeLor.Business.ActividadeNivels.ActividadeNivel>(MioResources.Turmas, Resources.Properties.Resources.turma, lvActividadeTurma.ShowByNivel, Securities.Utilizadores.Actividades.ActividadesTurmas.ActionName, string.Empty);
        }

        protected override void DataBind()
        {
            base.DataBind();
            // A single column, bound to the member named "Nome" and 100 wide.
            base.AddColumn("Nome", MioResources.Nome, 100);
        }



        public static DialogResult ShowAll()
        {
            return ShowAll<lvActividadeNivel, QuabeLor.Business.ActividadeNivels.ActividadeNivelList>();
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // The foreign key is filled only when a parent is set; otherwise refActividade keeps
            // whatever the base gave it. The double cast expects the base to return an
            // ActividadeNivel that is also a tblActividadeNivel. Any other type makes the cast
            // null and the assignment throw.
            if (ParentObject != null)
                ((item as QuabeLor.Business.ActividadeNivels.ActividadeNivel) as tblActividadeNivel).refActividade = ParentObject.ID;
            return item;
        }

        public static DialogResult ShowByActividade(QuabeLor.Business.Actividades.Actividade actividade)
        {
            // The rows come from actividade.GetNiveis(), and the same activity fills both object
            // arguments of Show.
            return Show<lvActividadeNivel, QuabeLor.Business.Actividades.Actividade>(p => p.GetNiveis(), actividade, actividade, string.Empty);
        }

        #region Component Designer generated code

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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
        #endregion
    }
}
