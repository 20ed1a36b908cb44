/*
 * A modal dialog that exports every user access record to a CSV file the user chooses, showing
 * progress while the rows are built. The Export button is enabled only while the path box has
 * text. Clicking it builds the export list from the database, sets the progress bar maximum to the
 * record count, writes the file and closes the form. Any error raised while writing shows a
 * message and also closes the form. Cancelling the folder-picker dialog closes the form as well.
 */
using System;
using System.Text;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using System.IO;
using QuabeLor.Resources;

namespace QuabeLor.Partners.WPE
{
    public partial class frmExportacaoWPE : Form
    {

        #region Variaveis

        private UserRegistoExportList _listaExport;
        private Business.Utilizadores.UtilizadorAcessoList _listaOrigem;
        /// <summary>
        /// Holds the last non-empty text of the path box; clearing the box leaves the old value
        /// here.
        /// </summary>
        private String _path;

        #endregion

        #region Construtor

        public frmExportacaoWPE()
        {
            InitializeComponent();
            this.cPasta.Icone = QuabeLor.Resources.Resources.GetIcon("icon_pasta");
            this.cExportar.Icone = QuabeLor.Resources.Resources.GetIcon("IconExtornar");
            this.cCancelar.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
            this.tbCaminho.TextChanged += new EventHandler(tbCaminho_TextChanged);
            // Stays disabled until tbCaminho_TextChanged sees a non-empty path.
            this.cExportar.Enabled = false;
            this.cCancelar.Text = QuabeLor.Strings.CalteviaResources.Cancel;
            this.cLabel1.Text = QuabeLor.Strings.CalteviaResources.Ficheiro + ":";
            this.cExportar.Text = QuabeLor.Strings.CalteviaResources.Exportar;
            this.Text = "WPE - " + QuabeLor.Strings.CalteviaResources.Exportacao;
        }

        void tbCaminho_TextChanged(object sender, EventArgs e)
        {
            this.cExportar.Enabled = !String.IsNullOrEmpty(this.tbCaminho.Text);
            if (!String.IsNullOrEmpty(this.tbCaminho.Text))
                _path = this.tbCaminho.Text;
        }

        #endregion

        public static void Run()
        {
            frmExportacaoWPE fupaeExport = new frmExportacaoWPE();
            fupaeExport.ShowDialog();

        }

        private void CriaListaRegistos()
        {
            
            //cria nova lista de acessos, e carrega apenas os que têm it a 1
            _listaOrigem = new Business.Utilizadores.UtilizadorAcessoList(Sige3.Business.Sige3AppBase.Database);
            _listaOrigem.SelectAcessoUtilizadoresIn();

            _listaExport = new UserRegistoExportList();

            // Unlike the automatic export, there is no access point filter here: each loaded
            // record becomes one export row.
            foreach (Business.Utilizadores.UtilizadorAcesso ua in _listaOrigem)
            {
                UserRegistoExport tmpRegisto = new UserRegistoExport();
                // The code comes from the user's Processo value; records with no linked user get
                // 99999999.
                if (ua.Utilizador != null)
                    tmpRegisto.Codigo = ua.Utilizador.Processo;
                else
                    tmpRegisto.Codigo = 99999999;

                tmpRegisto.DataRegisto = ua.Data;

                _listaExport.AddRegisto(tmpRegisto);
            }
        }

        private void GetCaminhoFicheiro()
        {
            String filter = QuabeLor.Strings.CalteviaResources.FicheiroCSV;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = filter + "|*.csv";
            sfd.Title = Strings.CalteviaResources.ExportarFicheiro;
            sfd.CheckPathExists = true;

            DialogResult result = sfd.ShowDialog();

            // Cancelling the dialog closes the whole export form, not just the dialog.
            if (result == DialogResult.OK)
                this.tbCaminho.Text = sfd.FileName;
            else
                this.Close();
        }

        // Actualiza Progress Bar
        private void ActualizaPGbar(Int32 _valor)
        {
            // The value must lie within the bar's range. The click handler sets Maximum to the
            // record count before building rows, so indices 0 to Count-1 fit.
            pb.Value = _valor;
        }

        public void ExportaUtilizadores(UserRegistoExportList items)
        {
            String path = "";
            int pos = 0;
            // Takes the folder part of _path: "D:\out\a.csv" gives "D:\out"; a path with no
            // backslash leaves it empty.
            if (_path != null && (pos = _path.LastIndexOf('\\')) > -1)
                path = _path.Substring(0, pos);

            String str = CriarCSV(items);

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = QuabeLor.Strings.CalteviaResources.Exportar + " " + QuabeLor.Strings.CalteviaResources.FicheiroCSV;

            // If the folder exists the file goes straight to _path. Otherwise a second save dialog
            // is shown, and cancelling it writes nothing.
            if (Directory.Exists(path) && _path != null)
                    SaveFile(str, _path);
            else
            if (sfd.ShowDialog() == DialogResult.OK)
                SaveFile(str, sfd.FileName);
        }

        private static void SaveFile(String str, String filePath)
        {
            // FileMode.Create overwrites any existing file at that path.
            FileStream fileStream = new FileStream(filePath, FileMode.Create);
            TextWriter textWriter = new StreamWriter(fileStream, Encoding.Default);

            textWriter.Write(str);
            textWriter.Close();
        }

        private string CriarCSV(UserRegistoExportList list)
        {
            char fieldDelimiter = ';';
            StringBuilder content = new StringBuilder();
            StringBuilder linha = null;

            // Header com nome dos campos
            String fieldNames = "Codigocolaborador" + fieldDelimiter.ToString() + "DataHora" + fieldDelimiter.ToString() + Environment.NewLine;
            for (int i = 0; i < list.Count; i++)
            {
                
                //colocar virgula entre os registos
                if (content.Length > 0)
                    content.Append(Environment.NewLine);

                linha = new StringBuilder();


                String str = null;

                
               
                    str = list[i].Codigo + fieldDelimiter.ToString() + "\"" + list[i].DataRegisto + "\"" + fieldDelimiter.ToString();
                content.Append(str);
                // The bar is set to the row index, so with 5 records it ends at 4 of 5.
                ActualizaPGbar(i);
            }
            content.Insert(0, fieldNames);
            return content.ToString();
        }

        private void cPasta_Click(object sender, EventArgs e)
        {
            this.GetCaminhoFicheiro();
        }

        private void cExportar_Click_1(object sender, EventArgs e)
        {
            // Disabling the button blocks a second click while the export runs; the form closes
            // either way, so it is never enabled again.
            this.cExportar.Enabled = false;
            this.CriaListaRegistos();
            this.pb.Maximum = _listaExport.Count;
            // Only the writing step is guarded. Errors from CriaListaRegistos, or from setting the
            // bar maximum, reach the caller without the message.
            try
            {
                this.ExportaUtilizadores(this._listaExport);
                this.Close();
            }
            catch
            {
                MessageBox.Show(QuabeLor.Strings.CalteviaResources.OcorreuErroTentarExportarRegistos);
                this.Close();
            }
            
        }
    }
}
