/*
 * Lists all districts from DistritoList in a single Descricao column and opens each item in
 * ivDistritos.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor.Distritos
{
    public class lvDistritos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        #region Init

        public lvDistritos()
        {
            InitializeComponent();
            // Registers ivDistritos as the viewer for this list's items, so an item opened from
            // here is shown in that single-name editor.
            SetViewerType<ivDistritos>();
        }

        #endregion

        #region Methods
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Descricao", QuabeLor.Strings.MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            // Fills the generic ShowAll with this list viewer and with DistritoList, which
            // supplies the rows.
            return ShowAll<lvDistritos, DistritoList>();
        }
        #endregion Methods
        #region Dispose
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
        #endregion

        /// <summary>
        /// Creates components here so that Dispose has a container to release.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
