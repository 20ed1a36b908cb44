/*
 * Lists occurrences and opens ivOcorrencia for a single item. ShowAll loads the occurrences for
 * the logged-in operator's user before showing the list. ShowByUser and ShowSelectUser refuse the
 * operator's own user and hide the search filter through EscondePesquisa. They also set a list
 * method that Refresh runs before the dialog opens. The occurrence filter control is docked at the
 * top, above the base list's own Filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using QuabeLor.Business;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Config.Operadores;
using QuabeLor.Sige3.Business;
using SecurityNS;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    /// <summary>
    /// Apresenta uma lista de ocorrências.
    /// </summary>
    public class lvOcorrencia : ListViewer
    {
        private bool _EscondePesquisa;
        private ucOcorrenciaFiltro ucOcorrenciaFiltro1;
        public bool EscondePesquisa {
            get { return this._EscondePesquisa; }
            // Setting true hides the base Filter and clears its Method. Setting false only shows
            // the filter again and does not restore a Method that was cleared.
            set { this._EscondePesquisa = value; Filter.Visible = !value; if (value) Filter.Method = null; }
        }

        /// <summary>
        /// Holds the designer components released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// O construtor.
        /// </summary>
        public lvOcorrencia()
        {
            InitializeComponent();
            this.Action = Securities.Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaLista;
            this.SetViewerType<ivOcorrencia>();
            AtribuirNomes();
            // Puts the grid on top of the z-order after InitializeComponent has added the filter
            // controls.
            Grid.BringToFront();
        }
        private void AtribuirNomes()
        {
            this.Title = MioResources.ListaDeOcorrencias;
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Each string names a property of the listed occurrence items. The widths add up to
            // 95.
            AddColumn("Numero", MioResources.Numero, 10);
            AddColumn("DataRegisto", MioResources.Data, 15);
            AddColumn("ArguidosNome", MioResources.Nome, 25);
            AddColumn("TurmaNome", MioResources.Turma, 15);
            AddColumn("Processo", MioResources.Processo, 15);
            AddColumn("EstadoAsString", MioResources.Estado, 15);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // While EscondePesquisa is set, every focus hides the filter and clears its Method
            // again before the grid is redrawn.
            if (EscondePesquisa)
                { Filter.Visible = false; Filter.Method = null; }
            Grid.Refresh();
            base.OnGotFocus(e);
        }

        public static DialogResult ShowAll()
        {
            // The list is loaded once here from the operator's Utilizador, not through a list
            // method, and is passed to the generic Show.
            var ll = OcorrenciaList.GetAll(MioApplication.Operador.Utilizador);
            return Show<lvOcorrencia>(ll);
        }

        public static DialogResult ShowByUser(Utilizador ut)
        {
            // A null user, or the operator's own user ID, returns Cancel without opening the list.
            // The second case also shows an error first.
            if (ut == null)
                return DialogResult.Cancel;
            if (ut.UtilizadorID == Sige3AppBase.Info.Operator.refUtilizador)
            {
                MsgBox.ShowError(MioResources.NaoPodeVerAsSuasOcorrencias);
                return DialogResult.Cancel;
            }
            var frm = new lvOcorrencia();
            frm.EscondePesquisa = true;
            // The lambda captures ut, so each refresh queries that user's occurrences again.
            frm.SetListMethod(() => OcorrenciaList.GetByUtilizador(ut));
            frm.Refresh(); // força a execução do método
            return Dialog.ShowControl(frm);
        }

        public static DialogResult ShowSelectUser()
        {
            // The chooser may return several users. Only the first is used.
            var ll = frmEscolheUser.Run(false);

            // A null or empty selection returns OK, while a null first entry or the operator's own
            // user returns Cancel.
            if (ll != null && ll.Count > 0)
            {
                var ut = ll[0];
                if (ut == null)
                    return DialogResult.Cancel;
                if (ut.UtilizadorID == Sige3AppBase.Info.Operator.refUtilizador)
                {
                    MsgBox.ShowError(MioResources.NaoPodeVerAsSuasOcorrencias);
                    return DialogResult.Cancel;
                }
                var frm = new lvOcorrencia();
                frm.EscondePesquisa = true;
                frm.SetListMethod(() => OcorrenciaList.GetByUtilizador(ut));
                frm.Refresh(); // força a execução do método
                return Dialog.ShowControl(frm);
            }
            else
                return DialogResult.OK;
        }
        /// <summary>
        /// Liberta os recurso que estão a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se os recursos geridos devem ser libertados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true. The base Dispose always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Este método é necessário para suporte ao Designer - não o modifique
        /// utilizando o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucOcorrenciaFiltro1 = new QuabeLor.SIGE3.Gestor.Ocorrencias.ucOcorrenciaFiltro();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 343);
            this.groupBox1.Size = new System.Drawing.Size(590, 54);
            // 
            // Filter
            // 
            this.Filter.Location = new System.Drawing.Point(5, 76);
            this.Filter.Size = new System.Drawing.Size(590, 36);
            // 
            // ucOcorrenciaFiltro1
            // 
            this.ucOcorrenciaFiltro1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucOcorrenciaFiltro1.Location = new System.Drawing.Point(5, 30);
            this.ucOcorrenciaFiltro1.Name = "ucOcorrenciaFiltro1";
            this.ucOcorrenciaFiltro1.Size = new System.Drawing.Size(590, 46);
            this.ucOcorrenciaFiltro1.TabIndex = 8;
            // 
            // lvOcorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucOcorrenciaFiltro1);
            this.Name = "lvOcorrencia";
            this.Size = new System.Drawing.Size(600, 468);
            this.Controls.SetChildIndex(this.ucOcorrenciaFiltro1, 0);
            this.Controls.SetChildIndex(this.Filter, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
