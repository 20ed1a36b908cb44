/*
 * Lists BusVolta records in a ListViewer whose items open in ivBusVoltas. DataBind adds three
 * columns, and a static ShowAll opens the viewer over a BusVoltaList. A toolbar command opens the
 * lvBusPercursos list under the BusPercursos action name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Business.Autocarros;
using QuabeLor.Resources.Properties;

namespace QuabeLor.Autocarros.Voltas
{
    public class lvBusVoltas : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBusVoltas()
        {
            InitializeComponent();

            this.SetViewerType<ivBusVoltas>();
            this.Title = CalteviaResources.Voltas;

            var cmmndPercurso = this.AddDialogCommand<BusVolta>(CalteviaResources.Percursos,
                QuabeLor.Resources.Properties.Resources.BusPercurso,
                p => QuabeLor.Autocarros.Precursos.lvBusPercursos.ShowAll(),
                SecurityNS.Securities.Sistema.Autocarros.BusPercursos.ActionName);

            // ItemCommand is cleared because the command's action calls lvBusPercursos.ShowAll and
            // ignores the BusVolta p it receives.
            cmmndPercurso.ItemCommand = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The widths 38, 24 and 38 add up to 100, and each column reads a BusVolta property by
            // name.
            this.AddColumn("Designacao", CalteviaResources.Designacao, 38);
            this.AddColumn("HoraAsStr", CalteviaResources.Hora, 24);
            this.AddColumn("NomeAutocarro", CalteviaResources.Autocarro, 38);
        }

        /// <summary>
        /// Hides the inherited ShowAll with new, so callers get the generic form fixed to this
        /// viewer and BusVoltaList.
        /// </summary>
        public new static DialogResult ShowAll()
        {
            return ShowAll<lvBusVoltas, BusVoltaList>();
        }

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
