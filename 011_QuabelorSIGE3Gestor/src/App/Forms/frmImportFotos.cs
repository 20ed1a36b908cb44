/*
 * Imports a folder of image files as photos of either products or users, depending on the image
 * type passed to the constructor. The constructor adapts the dialog to that type. The folder
 * selector enables the import button only when the folder exists, and the optional file selector
 * supplies a file whose name-mapping list is loaded on each import. The click handler subscribes
 * to the static ImagemList events, runs ImportFolder, then unsubscribes. Per-image events write or
 * link images to the matching records and advance the progress bar, and the dialog closes after
 * the result message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace Quabelor.SIGE3.Gestor.App.Forms
{
    public partial class frmImportFotos : FormBase
    {
        /// <summary>
        /// Decides between product and user behaviour both in the constructor's layout and in the
        /// call to ImportFolder.
        /// </summary>
        QuabeLor.Types.Enums2.ImageTipos _Tipo;

        /// <summary>
        /// Stays empty until the user picks a file. Its current value is handed to GetByFicheiro on
        /// each import.
        /// </summary>
        private string fileforimport = "";

        /// <summary>
        /// Rebuilt on every import click and read by the per-image handler to turn an image name
        /// into the identifier used for lookup.
        /// </summary>
        private QuabeLor.Business.Images.ImagemCodigoCSVList lc;

        public frmImportFotos(QuabeLor.Types.Enums2.ImageTipos Tipo)
        {
            InitializeComponent();

            // Replaces the designer's fixed captions with resource strings.
            rbCodigo.Text = MioResources.Codigo;
            rbProcesso.Text = MioResources.Processo;          
            groupBox1.Text = MioResources.Associar;
            btnImportar.Text = MioResources.Importar;
            lbFicheiro.Text = MioResources.ImportarFicheiro;       
    

            // Registered alongside the designer's Load handler. This one does the real setup of
            // the user-type combo.
            this.Load += new EventHandler(frmImportFotos_Load);
            this.StartPosition = FormStartPosition.CenterScreen;          
            this.SizeGripStyle = SizeGripStyle.Hide;

            this.SizeGripStyle = SizeGripStyle.Hide;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;

            this.btnImportar.Click += new EventHandler(btnImportar_Click);
            f.OnFolderChange += new MioSelectFolder.FolderChange(f_OnFolderChange);
            filesel.OnFileChange += new MioSelectFile.FileChange(filesel_OnFileChange);
            // Stays disabled until the folder-change handler finds an existing folder.
            this.btnImportar.Enabled = false;

            _Tipo = Tipo;


            lTipo.Text = MioResources.TipoUtilizador;

         

            // Radio buttons in the same group box are exclusive, so checking Código for products
            // clears the designer's default Nº Processo. For users it stays unchecked, leaving Nº
            // Processo selected.
            rbCodigo.Checked = (Tipo == QuabeLor.Types.Enums2.ImageTipos.PRODUTOS);
            rbProcesso.Visible = (Tipo == QuabeLor.Types.Enums2.ImageTipos.Utilizador);
            mioLabel1.Text = MioResources.IndiqueCaminhoPasta;
          

            if (Tipo == QuabeLor.Types.Enums2.ImageTipos.PRODUTOS)  // se for produto 
            {
                this.Text = MioResources.ImportacaoFotografiasDeProdutos;
                lbFicheiro.Visible = false;
                filesel.Visible = false;
                this.cTipoA.Visible = false;
                this.lTipo.Visible = false;
            }
            else
            {
                this.Text = MioResources.ImportacaoFotografiasDeUtilizadores;
                this.cTipoA.Visible = true;
                this.lTipo.Visible = true;

            }
            
        
        }

        /// <summary>
        /// Fills the user-type combo, sorted by enum value. Enabling it depends on the radio state
        /// already set by the constructor.
        /// </summary>
        private void frmImportFotos_Load(object sender, EventArgs e)
        {
            List<IEnumItem> l = QuabeLor.Types.Enums.EnumData
                .GetEnumList<QuabeLor.Business.Utilizadores.UtilizadorTipos>();

            l.Sort(ComparaTipo);

            this.cTipoA.DataSource = l;
            this.cTipoA.DisplayMember = "Nome";
            this.cTipoA.Enabled = rbProcesso.Checked;
         
        }

        /// <summary>
        /// Orders items by ascending Value. For example, values 3 and 1 give 1 for (3,1), so 1 is
        /// listed first.
        /// </summary>
        private int ComparaTipo(IEnumItem x, IEnumItem y)
        {
            if (x.Value == y.Value)
                return 0;
            else if (x.Value > y.Value)
                return 1;

            return -1;
        }


        void filesel_OnFileChange(string f)
        {
            fileforimport = f;
        }

        /// <summary>
        /// Ignores the passed path and asks the control itself whether the chosen folder exists.
        /// </summary>
        void f_OnFolderChange(string f)
        {
            this.btnImportar.Enabled = this.f.FolderExists;
        }

        /// <summary>
        /// Shows the dialog modally, so the call returns after the dialog closes.
        /// </summary>
        public static void Run(QuabeLor.Types.Enums2.ImageTipos Tipo)
        {
            frmImportFotos f = new frmImportFotos(Tipo);
            f.ShowDialog();
        }

      
        /// <summary>
        /// Loads the mapping list before importing, because the per-image handler reads lc while
        /// ImportFolder runs.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            lc = new QuabeLor.Business.Images.ImagemCodigoCSVList();
            lc.GetByFicheiro(fileforimport);

            // The events are static, so the handlers are removed after the import. Without that, a
            // later dialog would also trigger this form's handlers. Removing them with a new
            // delegate works because delegates compare equal by target and method.
            QuabeLor.Business.Images.ImagemList.OnImportFolderError +=
                new QuabeLor.Business.Images.ImagemList.ImportFolderError(ImagemList_OnImportFolderError);

            QuabeLor.Business.Images.ImagemList.OnImportFolderProgress +=
                new QuabeLor.Business.Images.ImagemList.ImportFolderProgress(ImagemList_OnImportFolderProgress);

            QuabeLor.Business.Images.ImagemList.OnImportFolderProgressImagem +=
                new QuabeLor.Business.Images.ImagemList.ImportFolderProgressUtilizadores(ImagemList_OnImportFolderProgressImagem);

            // Runs the import for the chosen type and folder, and reports overall success as a
            // bool.
            bool importado = QuabeLor.Business.Images.ImagemList.ImportFolder(_Tipo , this.f.Folder);

            QuabeLor.Business.Images.ImagemList.OnImportFolderError -=
                new QuabeLor.Business.Images.ImagemList.ImportFolderError(ImagemList_OnImportFolderError);

            QuabeLor.Business.Images.ImagemList.OnImportFolderProgress -=
                new QuabeLor.Business.Images.ImagemList.ImportFolderProgress(ImagemList_OnImportFolderProgress);

            QuabeLor.Business.Images.ImagemList.OnImportFolderProgressImagem -=
                new QuabeLor.Business.Images.ImagemList.ImportFolderProgressUtilizadores(ImagemList_OnImportFolderProgressImagem);

            if (importado)
            {
                MsgBox.Go(MsgTipo.INFO, QuabeLor.Strings.MioResources.ImportacaoFotografiasConcluida, MsgBots.Ok);
            }
            else
                MsgBox.Go(MsgTipo.ERRO, QuabeLor.Strings.MioResources.ErroImportacaoFotografias, MsgBots.Ok);

            // The dialog closes after either outcome, so each import needs a fresh dialog.
            this.Close();
        }

        /// <summary>
        /// Receives an already stored image reference. For products, it links only the first
        /// product whose code equals the image name.
        /// </summary>
        void ImagemList_OnImportFolderProgress(QuabeLor.Types.Enums2.ImageTipos Tipo,string Name, int Percentagem, long ImageRef)
        {

            this.mioProgressBar1.Value = Percentagem;

            if (Tipo == QuabeLor.Types.Enums2.ImageTipos.PRODUTOS)
            {
                QuabeLor.Business.Produtos.ProdutoList pl = 
                    new QuabeLor.Business.Produtos.ProdutoList(Sige3AppBase.Database);

                pl.SelectByCodigo(Name);

                if (pl.Count > 0 && pl[0] != null)
                {
                    pl[0].refImagem = ImageRef;
                    pl[0].Update();
                    
                }
            }

            // Processes pending window messages so the progress bar repaints between images.
            Application.DoEvents();
        }

        /// <summary>
        /// Receives the bitmap itself, stores it as an image record, and links that record to the
        /// matching user or products.
        /// </summary>
        void ImagemList_OnImportFolderProgressImagem(QuabeLor.Types.Enums2.ImageTipos Tipo, string Name, int Percentagem, System.Drawing.Bitmap imagem)
        {
            this.mioProgressBar1.Value = Percentagem;


            //uTILIZADORES 
            if (Tipo == QuabeLor.Types.Enums2.ImageTipos.Utilizador)
            {
                // Translates the image name through the list loaded from the optional file before
                // choosing a lookup mode.
                string name = lc.GetNome(Name);

                QuabeLor.Business.Utilizadores.Utilizador u;

                if (rbCodigo.Checked)
                    u = QuabeLor.Business.Utilizadores.Utilizador.GetByCodigo(name);
                else if (rbCidadao.Checked)
                {
                    u = QuabeLor.Business.Utilizadores.Utilizador.GetByBi(Sige3AppBase.Database,name);
                }
                else 
                {
                    // TryParse leaves npro at 0 when the name is not numeric. For example, "1234"
                    // gives 1234 and "abc" gives 0, and the search then uses 0 with the type
                    // selected in the combo.
                    long npro = 0;

                    long.TryParse(name, out npro);

                    u = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(npro, (int)this.cTipoA.GetSelected<QuabeLor.Business.Utilizadores.UtilizadorTipos>());
                }

                // When no user matches, the image is skipped without a message.
                if (u != null)
                {
                    // A user who already has an image gets that record overwritten in place rather
                    // than a new one created.
                    if (u.Imagem != null)
                    {
                        u.Imagem.Image = imagem;
                        u.Imagem.Nome = Name;
                        u.Imagem.Tipo = Tipo;
                        u.Imagem.Update();
                    }
                    else
                    {
                        //Caso não exista, faz isto: 
                        QuabeLor.Business.Images.Imagem img = new QuabeLor.Business.Images.Imagem(Sige3AppBase.Database);
                        img.Image = imagem;
                        img.Nome = Name;
                        img.Tipo = Tipo;

                        //Se não inserir na base de dados a imagem,
                        if (img.Insert() == 0)
                        {
                            MsgBox.Go(MsgTipo.ERRO
                                , MioResources.ErroImportarFoto_ + " " + string.Format(MioResources.ImpossivelInserirImagem_ + " {0}", Name),
                                   MsgBots.Ok);
                            return;
                        }
                        else
                        {
                            // Links the user to the new record's ID, which is available only after
                            // a successful insert.
                            u.refImagem = img.ImagemID;
                            u.UpdateRow();
                        }
                    }

                }

            }
            else if (Tipo == QuabeLor.Types.Enums2.ImageTipos.PRODUTOS)
            {
                // Each product image is always inserted as a new record, with no check for an
                // existing one.
                QuabeLor.Business.Images.Imagem img = new QuabeLor.Business.Images.Imagem(Sige3AppBase.Database);
                img.Image = imagem;
                img.Nome = Name;
                img.Tipo = Tipo;

                if (img.Insert() == 0)
                {
                    MsgBox.Go(MsgTipo.ERRO
                        , MioResources.ErroImportarFoto_ + " " + string.Format(MioResources.ImpossivelInserirImagem_ + " {0}", Name),
                           MsgBots.Ok);
                    return;
                }

                QuabeLor.Business.Produtos.ProdutoList pl = new QuabeLor.Business.Produtos.ProdutoList(Sige3AppBase.Database);

                pl.SelectByCodigo(Name);

                // Links the new image to every product whose code matches the name, not just the
                // first.
                for (int i = 0; i < pl.Count; i++)
                {
                    pl[i].refImagem = img.ImagemID;
                    pl[i].Update();
                }
            }

            Application.DoEvents();

        }

        /// <summary>
        /// Shows the full exception text, stack included, after the generic error prefix.
        /// </summary>
        void ImagemList_OnImportFolderError(Exception ex)
        {
            MsgBox.Go(MsgTipo.ERRO,
                MioResources.ErroImportarFoto_ + " " + ex.ToString(),
                MsgBots.Ok);
        }

        /// <summary>
        /// Keeps the user-type combo usable only in process-number mode, the only mode whose lookup
        /// uses it.
        /// </summary>
        private void rbProcesso_CheckedChanged(object sender, EventArgs e)
        {
            this.cTipoA.Enabled = rbProcesso.Checked;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void frmImportFotos_Load_1(object sender, EventArgs e)
        {

        }
    }
}
