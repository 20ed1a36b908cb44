using QuabeLor.Business.CentroCustos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Partners;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Strings;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.CentroCustos
{
    /// <summary>
    /// One list screen for cost centres linked to users, classes, cycles, school years or groups.
    /// The kind is chosen by tipo, which selects the rows, the editor, the title and the second
    /// column.
    /// </summary>
    public class lvCentroCustoUtilizador: ListViewer
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Viewer members

        /// <summary>
        /// Tipo de CcUtilizador a tratar
        /// </summary>
        public enum CentroCustoUtilizadorTipo { 
            /// <summary>
            /// DataBind builds the second column name from these member names, so renaming a member
            /// changes which column is bound.
            /// </summary>
            Utilizador, 
            Turma, 
            TurmaCiclo,
            Ano,
            Grupo 
        }

        /// <summary>
        /// Left at Utilizador, the first member, when the parameterless constructor is used alone.
        /// </summary>
        private CentroCustoUtilizadorTipo tipo;

        /// <summary>
        /// Contrutor por defeito, inicializa os componentes de UI.
        /// </summary>
        public lvCentroCustoUtilizador()
        {
            // The typed constructor runs this first and then overrides the editor and the title.
            InitializeComponent();
            this.SetViewerType<ContasAnalitica.ivCentroCustoUtilizador>();
            this.Title = MioResources.CentrosCusto + " - " + MioResources.Utilizador;
        }

        /// <summary>
        /// Inicializa um lv para apresentar a lista de CentroCusto pelo respectivo
        /// tipo de utilizadortes (turma, aluno....)
        /// </summary>
        /// <param name="tipo"></param>
        public lvCentroCustoUtilizador( CentroCustoUtilizadorTipo tipo ) : this()
        {
            // Stored for DataBind, which reads it to build the second column.
            this.tipo = tipo;

            // Replaces the title set by this(). For Turma it becomes "<CentrosCusto> - <Turma>".
            Title = MioResources.CentrosCusto + " - " + GetColumnNameFromTipo( tipo );
            // Utilizador has no case, so it keeps the ivCentroCustoUtilizador editor set by the
            // parameterless constructor.
            switch ( tipo )
            {
                case CentroCustoUtilizadorTipo.Turma:
                    SetViewerType<ivCentroCustoTurma>();
                    break;
                case CentroCustoUtilizadorTipo.TurmaCiclo:
                    SetViewerType<ivCentroCustoCiclo>();
                    break;
                case CentroCustoUtilizadorTipo.Ano:
                    SetViewerType<ivCentroCustoAno>();
                    break;
                case CentroCustoUtilizadorTipo.Grupo:
                    SetViewerType<ivCentroCustoGrupo>();
                    break;
            }
        }

        /// <summary>
        /// A value outside the enum gives an empty string. The title then ends in " - " and the
        /// column header is blank.
        /// </summary>
        public string GetColumnNameFromTipo( CentroCustoUtilizadorTipo tipo )
        {
            switch ( tipo )
            {
                case CentroCustoUtilizadorTipo.Utilizador:
                    return MioResources.Utilizador;
                case CentroCustoUtilizadorTipo.Turma:
                    return MioResources.Turma;
                case CentroCustoUtilizadorTipo.TurmaCiclo:
                    return MioResources.Ciclo;
                case CentroCustoUtilizadorTipo.Ano:
                    return MioResources.Ano;
                case CentroCustoUtilizadorTipo.Grupo:
                    return MioResources.Grupo;
                default:
                    return "";
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("CentroCustoAsStr", MioResources.CentroCusto, 30);
            // The column name comes from the member name plus "AsStr". For example, Ano gives
            // "AnoAsStr" and TurmaCiclo gives "TurmaCicloAsStr".
            this.AddColumn( tipo.ToString() + "AsStr", GetColumnNameFromTipo( tipo ), 30 );
        }

        /// <summary>
        /// Função que retorna a lista de ccutilizador do tipo dado
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        private static CentroCustoUtilizadoresList GetByTipo( CentroCustoUtilizadorTipo tipo )
        {
            switch ( tipo )
            {
                case CentroCustoUtilizadorTipo.Utilizador:
                    return CentroCustoUtilizadoresList.GetWithUtilizador();
                case CentroCustoUtilizadorTipo.Turma:
                    return CentroCustoUtilizadoresList.GetWithTurma();
                case CentroCustoUtilizadorTipo.TurmaCiclo:
                    return CentroCustoUtilizadoresList.GetWithCiclo();
                case CentroCustoUtilizadorTipo.Ano:
                    return CentroCustoUtilizadoresList.GetWithAno();
                case CentroCustoUtilizadorTipo.Grupo:
                    return CentroCustoUtilizadoresList.GetWithGrupo();
                default:
                    throw new NotImplementedException( "lvCentroCustoUtilizador#GetByTipo" );
            }
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowByUtilizador()
        {
            return ShowByTipo( CentroCustoUtilizadorTipo.Utilizador );
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowByTurma()
        {
            return ShowByTipo( CentroCustoUtilizadorTipo.Turma );
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowByTurmaCiclo()
        {
            return ShowByTipo( CentroCustoUtilizadorTipo.TurmaCiclo );
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowByAno()
        {
            return ShowByTipo( CentroCustoUtilizadorTipo.Ano );
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowByGrupo()
        {
            return ShowByTipo( CentroCustoUtilizadorTipo.Grupo );
        }

        /// <summary>
        /// mostra o utilizador dado na lista dado.
        /// </summary>
        /// <param name="tipo">tipo.</param>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowByTipo( CentroCustoUtilizadorTipo tipo)
        {

            // This screen does not go through ListViewer.ShowAll, because the rows and the editor
            // depend on tipo.
            var p = new lvCentroCustoUtilizador( tipo );
            // The lambda captures tipo, so every later call of ListMethod fetches the same kind of
            // rows.
            p.ListMethod = () => GetByTipo( tipo );
            // ListMethod is called here for the first load, so the query runs on the calling
            // thread before ShowForm opens the window.
            return ListViewer.ShowForm( (Viewer) p, p.ListMethod(), ListViewer.ListBackColor );
        }

        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never creates components, so it can stay null. Disposal runs
            // only on an explicit Dispose, not from the finalizer.
            if ( disposing && (components != null) ) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Forms Designer generated code



        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvCentroCustoUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCentroCustoUtilizador";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
