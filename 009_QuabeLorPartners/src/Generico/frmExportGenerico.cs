/*
 * Runs a three-page wizard that exports chosen users to a semicolon-separated text file. The first
 * page takes a selection of groups, classes, years and users from a UserSelector. The second lists
 * the exportable properties of a user type in a grid, where giving a row an export name adds that
 * property to the PerfilExportacao held in perfil and clearing the name removes it. The last page
 * asks for a file path and runs the export: ProcessaUtilizadores turns the selection into user
 * lists, CriarCSV writes one line per user from the profile's fields, and SaveFile writes the text
 * out. Page events move the wizard back when the selection or the profile is empty, and the static
 * Run loads the selector before the form is shown.
 */
namespace QuabeLor.Partners.Generico
{
        using QuabeLor.Business.NotasFaltas;
    using QuabeLor.Business.Turmas;
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Business.Utilizadores.Grupos;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.Data;
    using QuabeLor.Forms.SIGE3;
    using QuabeLor.Forms.Wizard;
        using QuabeLor.Resources;
    using QuabeLor.Sige3.Business;
        using QuabeLor.Strings;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The three wizard pages share state through the fields below: the selection, the profile and
    /// the target path are filled in on one page and read on a later one.
    /// </summary>
    public class frmExportGenerico : FormMioBase
    {
        /// <summary>
        /// Set to an empty group by InitUserSelect and replaced by the selector's Seleccao when the
        /// properties page is entered; ProcessaUtilizadores reads its Grupos, Turmas, Anos and
        /// Utilizadores.
        /// </summary>
        private UilizadorMegaGroup _Seleccao;
        /// <summary>
        /// Fields chosen for export, each pairing a user property name (CampoUtilizador) with its
        /// column header (NomeExportacao). It is replaced by a fresh empty profile at several
        /// points and set to null when the save dialog is cancelled.
        /// </summary>
        private PerfilExportacao perfil;
        /// <summary>
        /// Path from the save dialog, or an empty string when that dialog was cancelled; null until
        /// the dialog is first shown.
        /// </summary>
        private string _CaminhoFicheiro;
        /// <summary>
        /// One entry per listed property: index 0 is the property name and index 1 the label shown
        /// in the grid, which CellValueChanged maps back to the name.
        /// </summary>
        private List<string[]> UserPropsList;
        /// <summary>
        /// Rows the user has toggled on by clicking; ProcessaSelecao mirrors this list onto the
        /// grid's Selected flags.
        /// </summary>
        private List<DataGridViewRow> LinhasSelecionadas = new List<DataGridViewRow>();
        /// <summary>
        /// Read by page two's ShowFromNext: while this is false and a profile exists, that page is
        /// skipped straight to the export page.
        /// </summary>
        private bool _novoPerfil = false;
        private IContainer components = null;
        private MioWizard mioWzdExport;
        private MioWizardHeader mioWzdExportHeader;
        private MioWizardPage mioWzdExportPage2;
        private MioWizardPage mioWzdExportPage3;
        private MioWizardPage mioWzdExportPage4;
        private UserSelector userSelector1;
        private MioLabel mioLabel1;
        private MioProgressBar mioPgbExporta;
        private MioDataGridView mioDgvPropriedades;

        public frmExportGenerico()
        {
            // InitializeComponent has to run first, because every following line sets a property
            // on a control it creates.
            this.InitializeComponent();
            base.Icon = QuabeLor.Resources.Resources.GetIcon("icon_exportar");
            this.mioWzdExportHeader.Image = QuabeLor.Resources.Resources.GetIcon("icon_exportar").ToBitmap();
            this.mioWzdExportHeader.Title = QuabeLor.Strings.MioResources.ExportacaoUtilizadores;
            this.mioWzdExportHeader.Description = QuabeLor.Strings.MioResources.Eventos;
            this.mioWzdExport.FecharName = QuabeLor.Strings.MioResources.Fechar;
            this.mioLabel1.Text = QuabeLor.Strings.MioResources.Progresso_ + " ";
            // Gives perfil an empty profile before any page event reads its Count.
            this.StartPerfil();
        }

        /// <summary>
        /// Value is set before Maximum. Callers set Maximum to the list size beforehand (see
        /// ProcessaUtilizadores), so each value from 1 up to the count stays within range.
        /// </summary>
        private void ActualizaPgbExporta(int _ind, int _total)
        {
            this.mioPgbExporta.Value = _ind;
            this.mioPgbExporta.Maximum = _total;
        }

        /// <summary>
        /// Builds the file text: a header line of export names, then one line per user. Properties
        /// matched by reflection are written first, in the order GetProperties returns them rather
        /// than in the profile's order. The card, account, group and class fields follow in profile
        /// order. Every value ends in a semicolon, so each line does too. Example: a profile
        /// holding only Nome, exported as Name, gives the header Name; and the row "Ana";.
        /// </summary>
        private string CriarCSV(UtilizadorList list)
        {
            char ch = ';';
            StringBuilder builder = new StringBuilder();
            StringBuilder builder2 = null;
            object valor = null;
            // Count of users handled so far, fed to the progress bar as 1, 2, and so on up to
            // list.Count.
            int processados = 0;
            // Shared across all users: a name already present is not appended again, so the header
            // comes out once even though every user passes through the same code.
            string cabecalho = "";
            foreach (Utilizador utilizador in list)
            {
                processados++;
                // Read per user from its runtime type, so the properties of a derived type are
                // also candidates for a match.
                PropertyInfo[] propertyInfoArray = utilizador.GetType().GetProperties();
                this.ActualizaPgbExporta(processados, list.Count);
                // A line break goes before every row but the first, so the rows carry no trailing
                // newline.
                if (builder.Length > 0)
                {
                    builder.Append("\r\n");
                }
                builder2 = new StringBuilder();
                int colunas = 0;
                for (int i = 0; i < propertyInfoArray.Length; i++)
                {
                    PropertyInfo info = propertyInfoArray[i];
                    // Each property is tested against every profile field, and it is written once
                    // for every field that names it.
                    foreach (CamposExportacao campos in this.perfil)
                    {
                        if (campos.CampoUtilizador.Equals(propertyInfoArray[i].Name))
                        {
                            string str;
                            valor = info.GetValue(utilizador, null);
                            // Formatting depends on the runtime type: null becomes an empty value,
                            // an enum its name, strings and DateTime values are wrapped in double
                            // quotes, and other values use Convert.ToString.
                            if (valor == null)
                            {
                                str = "";
                            }
                            else if (valor.GetType().IsEnum)
                            {
                                str = valor.ToString();
                            }
                            else if (valor.GetType() == typeof(string))
                            {
                                str = "\"" + valor.ToString() + "\"";
                            }
                            else if (valor.GetType() == typeof(DateTime))
                            {
                                // Fixed pattern of day-month-year, then hours in 24-hour form,
                                // minutes and seconds.
                                str = "\"" + ((DateTime)valor).ToString("dd-MM-yyyy HH:mm:ss") + "\"";
                            }
                            else if (valor.GetType().Equals(typeof(bool)) && (campos.CampoUtilizador != "Sexo"))
                            {
                                str = valor.ToString();
                            }
                            else
                            {
                                // This continue skips a bool named Sexo outright. Neither a value
                                // nor a header name is written for it, and colunas does not count it.
                                if (valor.GetType().Equals(typeof(bool)) && (campos.CampoUtilizador == "Sexo"))
                                {
                                    continue;
                                }
                                // Numbers and the remaining types go through Convert.ToString,
                                // which formats with the current culture.
                                str = Convert.ToString(valor);
                            }
                            colunas++;
                            if (colunas <= this.perfil.Count)
                            {
                                str = str + ch.ToString();
                            }
                            builder.Append(str);
                            // Contains searches the whole header text rather than whole names, so
                            // a name that already occurs anywhere inside the header, even as part
                            // of a longer name, is not appended.
                            if (!cabecalho.Contains(campos.NomeExportacao))
                            {
                                cabecalho = cabecalho + campos.NomeExportacao + ";";
                            }
                        }
                    }
                }
                // Fields that are not plain properties are filled here from the user's card,
                // account, group name and classes, in profile order. An absent card or account
                // still writes a lone semicolon, so the later columns keep their positions.
                for (int j = 0; j < this.perfil.Count; j++)
                {
                    if (this.perfil[j].CampoUtilizador == "NumCartao")
                    {
                        string numeroCartao;
                        if (utilizador.Cartao != null)
                        {
                            numeroCartao = utilizador.Cartao.CardNumber.ToString() + ch.ToString();
                        }
                        else
                        {
                            numeroCartao = ch.ToString() ?? "";
                        }
                        builder.Append(numeroCartao);
                        if (!cabecalho.Contains(this.perfil[j].NomeExportacao))
                        {
                            cabecalho = cabecalho + this.perfil[j].NomeExportacao + ";";
                        }
                    }
                    else if (this.perfil[j].CampoUtilizador == "CartaoNumSerie")
                    {
                        string serie;
                        if (utilizador.Cartao != null)
                        {
                            serie = utilizador.Cartao.Serial + ch.ToString();
                        }
                        else
                        {
                            serie = ch.ToString() ?? "";
                        }
                        builder.Append(serie);
                        if (!cabecalho.Contains(this.perfil[j].NomeExportacao))
                        {
                            cabecalho = cabecalho + this.perfil[j].NomeExportacao + ";";
                        }
                    }
                    else if (this.perfil[j].CampoUtilizador == "CartaoDataEmissao")
                    {
                        string dataEmissao;
                        if (utilizador.Cartao != null)
                        {
                            // This date goes through its own ToString, not the fixed pattern used
                            // for DateTime properties above.
                            dataEmissao = "\"" + utilizador.Cartao.DataEmissao.ToString() + "\"" + ch.ToString();
                        }
                        else
                        {
                            dataEmissao = ch.ToString() ?? "";
                        }
                        builder.Append(dataEmissao);
                        if (!cabecalho.Contains(this.perfil[j].NomeExportacao))
                        {
                            cabecalho = cabecalho + this.perfil[j].NomeExportacao + ";";
                        }
                    }
                    if (this.perfil[j].CampoUtilizador == "SaldoConta")
                    {
                        string saldo;
                        if (utilizador.Conta != null)
                        {
                            saldo = utilizador.Conta.SaldoAsStr + ch.ToString();
                        }
                        else
                        {
                            saldo = ch.ToString() ?? "";
                        }
                        builder.Append(saldo);
                        if (!cabecalho.Contains(this.perfil[j].NomeExportacao))
                        {
                            cabecalho = cabecalho + this.perfil[j].NomeExportacao + ";";
                        }
                    }
                    else if (this.perfil[j].CampoUtilizador == "ContaUtilizadorID")
                    {
                        string contaUtilizadorID;
                        if (utilizador.Conta != null)
                        {
                            contaUtilizadorID = utilizador.Conta.ContaUtilizadorID.ToString() + ch.ToString();
                        }
                        else
                        {
                            contaUtilizadorID = ch.ToString() ?? "";
                        }
                        builder.Append(contaUtilizadorID);
                        if (!cabecalho.Contains(this.perfil[j].NomeExportacao))
                        {
                            cabecalho = cabecalho + this.perfil[j].NomeExportacao + ";";
                        }
                    }
                    if (this.perfil[j].CampoUtilizador == "GruposUtilizador")
                    {
                        string grupoNome;
                        if (utilizador.GrupoNome != "")
                        {
                            grupoNome = utilizador.GrupoNome + ch.ToString();
                        }
                        else
                        {
                            grupoNome = ch.ToString() ?? "";
                        }
                        builder.Append(grupoNome);
                        if (!cabecalho.Contains(this.perfil[j].NomeExportacao))
                        {
                            cabecalho = cabecalho + this.perfil[j].NomeExportacao + ";";
                        }
                    }
                    // Class names are joined with slashes inside one quoted value. Example:
                    // classes 7A and 7B give "7A/7B" followed by a semicolon; a user with no
                    // classes gets just the semicolon.
                    if (this.perfil[j].CampoUtilizador == "TurmasUtilizador")
                    {
                        string turmas = null;
                        if (utilizador.Turmas.Count > 0)
                        {
                            // Concatenating onto null yields just the opening quote. The loop
                            // checks for that quote to spot the first name, so no slash is put
                            // before it.
                            turmas = turmas + "\"";
                            for (int k = 0; k < utilizador.Turmas.Count; k++)
                            {
                                if (!turmas.EndsWith("\""))
                                {
                                    turmas = turmas + "/";
                                }
                                turmas = turmas + utilizador.Turmas[k].DisplayName;
                            }
                            turmas = turmas + "\"" + ch.ToString();
                        }
                        else
                        {
                            turmas = ch.ToString() ?? "";
                        }
                        builder.Append(turmas);
                        if (!cabecalho.Contains(this.perfil[j].NomeExportacao))
                        {
                            cabecalho = cabecalho + this.perfil[j].NomeExportacao + ";";
                        }
                    }
                }
            }
            // The header is placed in front only after the loop, once every user has had the
            // chance to add names to it. With an empty list the result is this line break alone.
            cabecalho = cabecalho + "\r\n";
            builder.Insert(0, cabecalho);
            return builder.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the CSV for items to the remembered path when its directory exists, and otherwise
        /// to a path picked in a second save dialog; declining that dialog writes nothing. The CSV
        /// is built before either check.
        /// </summary>
        public void ExportaUtilizadores(UtilizadorList items)
        {
            string directoryName = "";
            int length = 0;
            // The directory is everything before the last directory separator (a backslash on Windows). A path with
            // none leaves it empty, which Directory.Exists rejects, so the dialog is shown instead.
            if ((this._CaminhoFicheiro != null) && ((length = this._CaminhoFicheiro.LastIndexOf(Path.DirectorySeparatorChar)) > -1))
            {
                directoryName = this._CaminhoFicheiro.Substring(0, length);
            }
            string csv = this.CriarCSV(items);
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = QuabeLor.Strings.MioResources.Exportar_ficheiro_csv
            };
            // GetCaminhoFicheiro's dialog sets CheckPathExists, so a path accepted there normally
            // passes this test and no second dialog appears.
            if (Directory.Exists(directoryName) && (this._CaminhoFicheiro != null))
            {
                SaveFile(csv, this._CaminhoFicheiro);
            }
            else if (dialog.ShowDialog() == DialogResult.OK)
            {
                SaveFile(csv, dialog.FileName);
            }
        }

        /// <summary>
        /// Asks for the target .csv path and stores it in _CaminhoFicheiro; page four treats the
        /// empty string left by a cancel as "do not export".
        /// </summary>
        private void GetCaminhoFicheiro()
        {
            string str = QuabeLor.Strings.MioResources.FicheirosCSV;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = str + "|*.csv";
            dialog.Title = QuabeLor.Strings.MioResources.ExportarFicheiro;
            dialog.CheckPathExists = true;
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this._CaminhoFicheiro = dialog.FileName;
            }
            else
            {
                this._CaminhoFicheiro = "";
            }
        }

        /// <summary>
        /// Flattens the members of every group into one list and drops repeats, keeping each user
        /// at the position where it first occurs; what counts as a repeat is whatever
        /// UtilizadorList.Contains treats as equal. Example: groups {A, B} and {B, C} give A, B, C.
        /// </summary>
        private UtilizadorList GetListaFromGrupos(UtilizadorGrupoList glist)
        {
            UtilizadorList target = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            UtilizadorList source = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            for (int i = 0; i < glist.Count; i++)
            {
                source.AddRange(glist[i].Utilizadores);
            }
            foreach (Utilizador utilizador in source)
            {
                if (!target.Contains(utilizador))
                {
                    target.Add(utilizador);
                }
            }
            return target;
        }

        /// <summary>
        /// Same flattening and removal of repeats as GetListaFromGrupos, applied to the members of
        /// each class.
        /// </summary>
        private UtilizadorList GetListaFromTurmas(TurmaList tlist)
        {
            UtilizadorList target = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            UtilizadorList source = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            for (int i = 0; i < tlist.Count; i++)
            {
                source.AddRange(tlist[i].Utilizadores);
            }
            foreach (Utilizador utilizador in source)
            {
                if (!target.Contains(utilizador))
                {
                    target.Add(utilizador);
                }
            }
            return target;
        }

        /// <summary>
        /// Rebuilds the properties grid from scratch. Column 0 holds the read-only label and column
        /// 1 the export name, which starts empty, so the profile begins with no fields.
        /// </summary>
        private void iniciaListaPropriedades()
        {
            // Only the instance's type matters here: listaPropriedades reads its property list,
            // not any values.
            UtilizadorGenerico utilizador = new UtilizadorGenerico();
            this.UserPropsList = this.listaPropriedades(utilizador);
            this.mioDgvPropriedades.Columns.Clear();
            this.mioDgvPropriedades.Rows.Clear();
            this.mioDgvPropriedades.RowHeadersVisible = false;
            this.mioDgvPropriedades.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumn colunaPropriedades = new DataGridViewTextBoxColumn();
            colunaPropriedades.HeaderText = QuabeLor.Strings.MioResources.Propriedades;
            colunaPropriedades.ReadOnly = true;
            colunaPropriedades.Width = 250;
            DataGridViewColumn colunaNomes = new DataGridViewTextBoxColumn();
            colunaNomes.HeaderText = QuabeLor.Strings.MioResources.Nomes_ao_exportar;
            colunaNomes.Width = 250;
            this.mioDgvPropriedades.Columns.Add(colunaPropriedades);
            this.mioDgvPropriedades.Columns.Add(colunaNomes);
            this.mioDgvPropriedades.AllowUserToResizeRows = false;
            this.mioDgvPropriedades.AllowUserToResizeColumns = false;
            foreach (string[] propriedade in this.UserPropsList)
            {
                // The row gets its cells' values before it joins the grid: added with Rows.Add(values), Mono raises
                // CellValueChanged for its first cell while the second is still empty.
                DataGridViewRow linha = new DataGridViewRow();
                linha.CreateCells(this.mioDgvPropriedades, propriedade[1], "");
                this.mioDgvPropriedades.Rows.Add(linha);
            }
        }

        /// <summary>
        /// Layout setup: the wizard holds pages two, three and four in that order, with four as the
        /// finish page, and the page and grid events are wired here to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioWzdExport = new MioWizard();
            this.mioWzdExportPage3 = new MioWizardPage();
            this.mioDgvPropriedades = new MioDataGridView();
            this.mioWzdExportPage2 = new MioWizardPage();
            this.userSelector1 = new UserSelector();
            this.mioWzdExportPage4 = new MioWizardPage();
            this.mioLabel1 = new MioLabel();
            this.mioPgbExporta = new MioProgressBar();
            this.mioWzdExportHeader = new MioWizardHeader();
            this.mioWzdExport.SuspendLayout();
            this.mioWzdExportPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDgvPropriedades)).BeginInit();
            this.mioWzdExportPage2.SuspendLayout();
            this.mioWzdExportPage4.SuspendLayout();
            base.SuspendLayout();
            this.mioWzdExport.BackVisible = true;
            this.mioWzdExport.CanBack = true;
            this.mioWzdExport.CommonHeader = null;
            this.mioWzdExport.Controls.Add(this.mioWzdExportPage4);
            this.mioWzdExport.Controls.Add(this.mioWzdExportPage3);
            this.mioWzdExport.Controls.Add(this.mioWzdExportPage2);
            this.mioWzdExport.Controls.Add(this.mioWzdExportHeader);
            this.mioWzdExport.Dock = DockStyle.Bottom;
            this.mioWzdExport.FecharName = "Fechar";
            this.mioWzdExport.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mioWzdExport.Location = new Point(0, -2);
            this.mioWzdExport.Name = "mioWzdExport";
            this.mioWzdExport.Pages.AddRange(new MioWizardPage[] { this.mioWzdExportPage2, this.mioWzdExportPage3, this.mioWzdExportPage4 });
            this.mioWzdExport.PageTitleAsDescription = false;
            this.mioWzdExport.Size = new Size(0x234, 0x1c7);
            this.mioWzdExport.TabIndex = 0;
            this.mioWzdExportPage3.Controls.Add(this.mioDgvPropriedades);
            this.mioWzdExportPage3.Dock = DockStyle.Fill;
            this.mioWzdExportPage3.IsFinishPage = false;
            this.mioWzdExportPage3.Location = new Point(0, 0x4d);
            this.mioWzdExportPage3.Name = "mioWzdExportPage3";
            this.mioWzdExportPage3.Size = new Size(0x234, 330);
            this.mioWzdExportPage3.TabIndex = 4;
            this.mioWzdExportPage3.Title = null;
            this.mioWzdExportPage3.ShowFromBack += new EventHandler(this.mioWzdExportPage3_ShowFromBack);
            this.mioWzdExportPage3.ShowFromNext += new EventHandler(this.mioWzdExportPage3_ShowFromNext);
            this.mioDgvPropriedades.AllowUserToAddRows = false;
            this.mioDgvPropriedades.AllowUserToDeleteRows = false;
            this.mioDgvPropriedades.BackgroundColor = SystemColors.ControlLightLight;
            this.mioDgvPropriedades.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mioDgvPropriedades.DoNotTranslate = false;
            this.mioDgvPropriedades.DoNotTranslateEnums = false;
            this.mioDgvPropriedades.Location = new Point(0x1d, 0x21);
            this.mioDgvPropriedades.Name = "mioDgvPropriedades";
            this.mioDgvPropriedades.Size = new Size(0x1fa, 0x109);
            this.mioDgvPropriedades.TabIndex = 0;
            this.mioDgvPropriedades.CellClick += new DataGridViewCellEventHandler(this.mioDgvPropriedades_CellClick);
            this.mioDgvPropriedades.CellEndEdit += new DataGridViewCellEventHandler(this.mioDgvPropriedades_CellEndEdit);
            this.mioDgvPropriedades.CellValueChanged += new DataGridViewCellEventHandler(this.mioDgvPropriedades_CellValueChanged);
            this.mioWzdExportPage2.Controls.Add(this.userSelector1);
            this.mioWzdExportPage2.Dock = DockStyle.Fill;
            this.mioWzdExportPage2.IsFinishPage = false;
            this.mioWzdExportPage2.Location = new Point(0, 0x4d);
            this.mioWzdExportPage2.Name = "mioWzdExportPage2";
            this.mioWzdExportPage2.Size = new Size(0x234, 330);
            this.mioWzdExportPage2.TabIndex = 3;
            this.mioWzdExportPage2.Title = null;
            this.mioWzdExportPage2.ShowFromBack += new EventHandler(this.mioWzdExportPage2_ShowFromBack);
            this.mioWzdExportPage2.ShowFromNext += new EventHandler(this.mioWzdExportPage2_ShowFromNext);
            this.userSelector1.Dock = DockStyle.Fill;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new Size(0x234, 330);
            this.userSelector1.TabIndex = 0;
            this.mioWzdExportPage4.Controls.Add(this.mioLabel1);
            this.mioWzdExportPage4.Controls.Add(this.mioPgbExporta);
            this.mioWzdExportPage4.Dock = DockStyle.Fill;
            this.mioWzdExportPage4.IsFinishPage = true;
            this.mioWzdExportPage4.Location = new Point(0, 0x4d);
            this.mioWzdExportPage4.Name = "mioWzdExportPage4";
            this.mioWzdExportPage4.Size = new Size(0x234, 330);
            this.mioWzdExportPage4.TabIndex = 5;
            this.mioWzdExportPage4.Title = "";
            this.mioWzdExportPage4.ShowFromNext += new EventHandler(this.mioWzdExportPage4_ShowFromNext);
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new Point(0x3f, 0x9f);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new Size(0x3e, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Progresso: ";
            this.mioPgbExporta.Location = new Point(0x8b, 0x9a);
            this.mioPgbExporta.Name = "mioPgbExporta";
            this.mioPgbExporta.Size = new Size(0x16a, 0x17);
            this.mioPgbExporta.TabIndex = 0;
            this.mioPgbExporta.UseWaitCursor = true;
            this.mioWzdExportHeader.BackColor = SystemColors.Control;
            this.mioWzdExportHeader.CausesValidation = false;
            this.mioWzdExportHeader.Description = "Description";
            this.mioWzdExportHeader.Dock = DockStyle.Top;
            this.mioWzdExportHeader.Image = null;
            this.mioWzdExportHeader.Location = new Point(0, 0);
            this.mioWzdExportHeader.Name = "mioWzdExportHeader";
            this.mioWzdExportHeader.Size = new Size(0x234, 0x4d);
            this.mioWzdExportHeader.TabIndex = 2;
            this.mioWzdExportHeader.Title = "Title";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x234, 0x1c5);
            base.Controls.Add(this.mioWzdExport);
            base.Name = "frmExportGenerico";
            this.mioWzdExport.ResumeLayout(false);
            this.mioWzdExportPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mioDgvPropriedades)).EndInit();
            this.mioWzdExportPage2.ResumeLayout(false);
            this.mioWzdExportPage4.ResumeLayout(false);
            this.mioWzdExportPage4.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Must run before the form is shown, as Run does, because page two's ShowFromBack reads
        /// _Seleccao.IsEmpty.
        /// </summary>
        internal void InitUserSelect()
        {
            this.userSelector1.Load();
            this._Seleccao = new UilizadorMegaGroup();
        }

        /// <summary>
        /// Returns a property name and display label for each public property of user's runtime
        /// type, leaving out six names. A null user gives an empty list.
        /// </summary>
        private List<string[]> listaPropriedades(object user)
        {
            if (user == null)
            {
                return new List<string[]>();
            }
            Type type = user.GetType();
            PropertyInfo[] properties = type.GetProperties();
            List<string[]> list = new List<string[]>();
            foreach (PropertyInfo info in properties)
            {
                // ToLower makes the exclusion case-insensitive, so a property named UtilizadorID
                // and one named utilizadorid are both left out.
                if ((((info.Name.ToLower() != "utilizadorid") && (info.Name.ToLower() != "contautilizadorid")) && ((info.Name.ToLower() != "saldoconta") && (info.Name.ToLower() != "cartaodataemissao"))) && ((info.Name.ToLower() != "ano") && (info.Name.ToLower() != "windowsusername")))
                {
                    string[] item = new string[] { info.Name, this.PropriedadesStr(info.Name) };
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// A click toggles a row. An empty export name opens the cell for editing; a filled one is
        /// cleared, which raises CellValueChanged and drops the field from the profile. Clicks on
        /// the header, where RowIndex is -1, are ignored.
        /// </summary>
        private void mioDgvPropriedades_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (string.IsNullOrEmpty(this.mioDgvPropriedades[1, e.RowIndex].Value.ToString()))
                {
                    this.mioDgvPropriedades.CurrentCell = this.mioDgvPropriedades[1, e.RowIndex];
                    this.mioDgvPropriedades.BeginEdit(true);
                }
                else
                {
                    this.mioDgvPropriedades[1, e.RowIndex].Value = "";
                }
                // The row's membership in LinhasSelecionadas flips on every click, and the grid's
                // selection is then redrawn from that list.
                if (this.LinhasSelecionadas.Contains(this.mioDgvPropriedades.CurrentRow))
                {
                    this.LinhasSelecionadas.Remove(this.mioDgvPropriedades.CurrentRow);
                }
                else
                {
                    this.LinhasSelecionadas.Add(this.mioDgvPropriedades.CurrentRow);
                }
                this.ProcessaSelecao(this.mioDgvPropriedades, this.LinhasSelecionadas);
            }
        }

        /// <summary>
        /// If editing ends with the name still empty on a row the user switched on, the label from
        /// column 0 becomes the export name. Example: click the Nome row and press Enter without
        /// typing; the cell gets that label, and CellValueChanged adds Nome under it.
        /// </summary>
        private void mioDgvPropriedades_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (string.IsNullOrEmpty(this.mioDgvPropriedades[1, e.RowIndex].Value.ToString()))
            {
                if (this.LinhasSelecionadas.Contains(this.mioDgvPropriedades.CurrentRow))
                {
                    this.mioDgvPropriedades.CurrentCell.Value = this.mioDgvPropriedades[0, e.RowIndex].Value;
                }
            }
        }

        /// <summary>
        /// Keeps the profile in step with column 1: a name adds or updates the field, and an empty
        /// cell removes it. Next is enabled only while the profile has at least one field.
        /// </summary>
        private void mioDgvPropriedades_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CamposExportacao item = new CamposExportacao();
            // The grid stores labels, so the property name is recovered from UserPropsList as the
            // first entry whose label equals column 0's text. Two properties sharing a label would
            // both map to the first one listed.
            item.CampoUtilizador = this.UserPropsList.Find(p => p[1] == this.mioDgvPropriedades[0, e.RowIndex].Value.ToString())[0];
            if (!string.IsNullOrEmpty(this.mioDgvPropriedades[1, e.RowIndex].Value.ToString()))
            {
                item.NomeExportacao = this.mioDgvPropriedades[1, e.RowIndex].Value.ToString();
            }
            else
            {
                // The removal path also needs a name, so it gets the property name.
                item.NomeExportacao = item.CampoUtilizador;
            }
            if (string.IsNullOrEmpty(this.mioDgvPropriedades[1, e.RowIndex].Value.ToString()))
            {
                this.perfil.RemoveCampo(item);
            }
            else
            {
                this.perfil.ActualizaCampos(item);
            }
            this.mioWzdExport.NextEnabled = this.perfil.Count > 0;
        }

        /// <summary>
        /// Starts over with an empty profile and clears _novoPerfil.
        /// </summary>
        private void mioListBoxPerfisExport_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._novoPerfil = false;
            this.perfil = new PerfilExportacao();
        }

        /// <summary>
        /// Raised when the wizard comes back to this page, for example after page three's
        /// ShowFromNext returns an empty selection; that is the case in which the error shows.
        /// </summary>
        private void mioWzdExportPage2_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWzdExportHeader.Description = QuabeLor.Strings.MioResources.Escolha_os_utilizadores_a_exportar;
            if (this._Seleccao.IsEmpty)
            {
                MsgBox.ShowError(QuabeLor.Strings.MioResources.Escolha_pelo_menos_um_utilizador);
            }
        }

        /// <summary>
        /// With an existing profile and _novoPerfil false, the wizard jumps straight to the export
        /// page; otherwise it starts a new empty profile and disables Back. A null profile, left by
        /// a cancelled save, takes the second path.
        /// </summary>
        private void mioWzdExportPage2_ShowFromNext(object sender, EventArgs e)
        {
            if ((this.perfil != null) && !this._novoPerfil)
            {
                this.mioWzdExport.NextTo(this.mioWzdExportPage4);
            }
            else
            {
                this.mioWzdExportHeader.Description = QuabeLor.Strings.MioResources.Escolha_os_utilizadores_a_exportar;
                this.perfil = new PerfilExportacao();
                this.mioWzdExport.CanBack = false;
            }
        }

        /// <summary>
        /// Raised when page four sends the wizard back with an empty profile, which is when this
        /// error appears. The Next button is relabelled for the export step.
        /// </summary>
        private void mioWzdExportPage3_ShowFromBack(object sender, EventArgs e)
        {
          this. mioWzdExport.ButtonNext.Text = QuabeLor.Strings.MioResources.Exportar;
            if (this.perfil.Count == 0)
            {
                MsgBox.ShowError(QuabeLor.Strings.MioResources.Tem_de_selecionar_os_campos_a_exportar);
            }
        }

        private void mioWzdExportPage3_ShowFromNext(object sender, EventArgs e)
        {
            this._Seleccao = this.userSelector1.Seleccao;
            if (this._Seleccao.IsEmpty)
            {
                // A fresh, empty profile: going back to the users' page raises its ShowFromBack, not the
                // ShowFromNext that would make one.
                this.perfil = new PerfilExportacao();
                this.mioWzdExport.BackTo(this.mioWzdExportPage2);
            }
            else
            {
                this.mioWzdExportHeader.Description = QuabeLor.Strings.MioResources.Selecione_as_propriedades_a_exportar;
                // The grid is built only while the profile is empty, so coming back to this page
                // keeps the names already typed.
                if (this.perfil.Count == 0)
                {
                    this.iniciaListaPropriedades();
                }
            }
        }

        /// <summary>
        /// Export step. An empty profile sends the wizard back to page three. Otherwise it asks for
        /// the path and exports on the UI thread, with Next disabled and a wait cursor shown until
        /// ProcessaUtilizadores returns.
        /// </summary>
        private void mioWzdExportPage4_ShowFromNext(object sender, EventArgs e)
        {
            if (this.perfil.Count <= 0)
            {
                this.mioWzdExport.BackTo(this.mioWzdExportPage3);
            }
            else
            {
                // Back is turned off once the export begins and is not turned on again in this
                // handler.
                this.mioWzdExport.CanBack = false;
                this.mioWzdExportHeader.Description = QuabeLor.Strings.MioResources.A_exportar_utilizadores + " " + QuabeLor.Strings.MioResources.PorFavorAguarde;
                this.GetCaminhoFicheiro();
                if (this._CaminhoFicheiro != "")
                {
                    this.mioWzdExport.NextEnabled = false;
                    base.Cursor = Cursors.WaitCursor;
                    this.ProcessaUtilizadores();
                    base.Cursor = Cursors.Arrow;
                    this.mioWzdExport.NextEnabled = true;
                    this.mioWzdExportHeader.Description = QuabeLor.Strings.MioResources.Exportacao_concluida_com_sucesso;
                }
                else
                {
                    // A cancelled dialog drops the profile, and page two's ShowFromNext then
                    // starts a new one.
                    this.perfil = null;
                }
            }
        }

        /// <summary>
        /// Sets each row's Selected flag from list membership, so the grid highlights exactly the
        /// rows in LinhasSelecionadas, whatever the user selected by other means.
        /// </summary>
        private void ProcessaSelecao(DataGridView dgv, List<DataGridViewRow> LinhasSelecionadas)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (LinhasSelecionadas.Contains(row))
                {
                    row.Selected = true;
                }
                else
                {
                    row.Selected = false;
                }
            }
        }

        private void ProcessaUtilizadores()
        {
            // Repeats are removed only inside each GetListaFrom… call; source itself never has
            // repeats removed, so a user reached through two kinds of selection appears twice.
            UtilizadorList source = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // Each non-empty kind of selection is exported by its own ExportaUtilizadores call.
            // The order is groups, classes, years, then individual users, and every call uses the
            // path held in _CaminhoFicheiro; each kind is added to the users gathered before it, so
            // the last call's file holds them all.
            if (this._Seleccao.Grupos.Count > 0)
            {
                source.AddRange(this.GetListaFromGrupos(this._Seleccao.Grupos));
                this.mioPgbExporta.Maximum = source.Count;
                this.ExportaUtilizadores(source);
            }
            if (this._Seleccao.Turmas.Count > 0)
            {
                source.AddRange(this.GetListaFromTurmas(this._Seleccao.Turmas));
                this.mioPgbExporta.Maximum = source.Count;
                this.ExportaUtilizadores(source);
            }
            if (this._Seleccao.Anos.Count > 0)
            {
                for (int i = 0; i < this._Seleccao.Anos.Count; i++)
                {
                    // The classes of all selected years are gathered first, then exported with a
                    // single call.
                    source.AddRange(this.GetListaFromTurmas(this._Seleccao.Anos[i].Turmas));
                }
                this.mioPgbExporta.Maximum = source.Count;
                this.ExportaUtilizadores(source);
            }
            if (this._Seleccao.Utilizadores.Count > 0)
            {
                source.AddRange(this._Seleccao.Utilizadores);
                this.mioPgbExporta.Maximum = source.Count;
                this.ExportaUtilizadores(source);
            }
        }

        /// <summary>
        /// Maps a property name to the label shown in the grid, built from localized resources.
        /// Two-part labels are joined with a space, and an unknown name is returned unchanged.
        /// </summary>
        private string PropriedadesStr(string propriedade)
        {
            if (propriedade == "Processo")
            {
                return QuabeLor.Strings.MioResources.Processo;
            }
            if (propriedade == "Nome")
            {
                return QuabeLor.Strings.MioResources.Nome;
            }
            if (propriedade == "NomeCompleto")
            {
                return QuabeLor.Strings.MioResources.NomeCompleto;
            }
            if (propriedade == "DataNascimento")
            {
                return QuabeLor.Strings.MioResources.DataNascimento;
            }
            if (propriedade == "NContribuinte")
            {
                return QuabeLor.Strings.MioResources.Num_contribuinte;
            }
            if (propriedade == "WindowsUserName")
            {
                return QuabeLor.Strings.MioResources.Login;
            }
            if (propriedade == "EncEducacao")
            {
                return QuabeLor.Strings.MioResources.EncarregadoEducacao;
            }
            if (propriedade == "Empresa")
            {
                return QuabeLor.Strings.MioResources.Empresa;
            }
            if (propriedade == "Pin")
            {
                return QuabeLor.Strings.MioResources.PIN;
            }
            if (propriedade == "Naturalidade")
            {
                return QuabeLor.Strings.MioResources.Naturalidade;
            }
            if (propriedade == "Observacoes")
            {
                return QuabeLor.Strings.MioResources.Observacoes;
            }
            if (propriedade == "Nacionalidade")
            {
                return QuabeLor.Strings.MioResources.Nacionalidade;
            }
            if (propriedade == "Sexo")
            {
                return QuabeLor.Strings.MioResources.Sexo;
            }
            if (propriedade == "BI")
            {
                return QuabeLor.Strings.MioResources.BI;
            }
            if (propriedade == "BIDataEmissao")
            {
                return (QuabeLor.Strings.MioResources.BI + " " + QuabeLor.Strings.MioResources.DataEmissao);
            }
            if (propriedade == "BIArquivo")
            {
                return (QuabeLor.Strings.MioResources.BI + " " + QuabeLor.Strings.MioResources.Arquivo);
            }
            if (propriedade == "BIValidade")
            {
                return (QuabeLor.Strings.MioResources.BI + " " + QuabeLor.Strings.MioResources.Validade);
            }
            if (propriedade == "Morada")
            {
                return QuabeLor.Strings.MioResources.Morada;
            }
            if (propriedade == "CodigoPostal")
            {
                return QuabeLor.Strings.MioResources.CodigoPostal;
            }
            if (propriedade == "Localidade")
            {
                return QuabeLor.Strings.MioResources.Localidade;
            }
            if (propriedade == "TelEmprego")
            {
                return (QuabeLor.Strings.MioResources.Telefone + " " + QuabeLor.Strings.MioResources.Empresa);
            }
            if (propriedade == "TelCasa")
            {
                return QuabeLor.Strings.MioResources.Telefone;
            }
            if (propriedade == "Telemovel")
            {
                return QuabeLor.Strings.MioResources.Telemovel;
            }
            if (propriedade == "Email")
            {
                return QuabeLor.Strings.MioResources.Email;
            }
            if (propriedade == "NumCartao")
            {
                return QuabeLor.Strings.MioResources.NumeroCartao;
            }
            if (propriedade == "CartaoNumSerie")
            {
                return QuabeLor.Strings.MioResources.N_serie_do_cartao;
            }
            if (propriedade == "GruposUtilizador")
            {
                return QuabeLor.Strings.MioResources.Grupos;
            }
            if (propriedade == "TurmasUtilizador")
            {
                return QuabeLor.Strings.MioResources.Turmas;
            }
            return propriedade;
        }

        /// <summary>
        /// Builds the form, loads the selector and shows the form modally, returning when the
        /// dialog closes.
        /// </summary>
        public static void Run()
        {
            frmExportGenerico generico = new frmExportGenerico();
            generico.InitUserSelect();
            generico.ShowDialog();
        }

        /// <summary>
        /// FileMode.Create truncates an existing file. The text is written in Encoding.Default, the
        /// platform's default encoding, and closing the writer also closes the stream.
        /// </summary>
        private static void SaveFile(string str, string filePath)
        {
            FileStream stream = new FileStream(filePath, FileMode.Create);
            TextWriter writer = new StreamWriter(stream, Encoding.Default);
            writer.Write(str);
            writer.Close();
        }

        /// <summary>
        /// Puts the wizard in its opening state: the users' page description, an empty profile and
        /// Back disabled.
        /// </summary>
        private void StartPerfil()
        {
            this.mioWzdExportHeader.Description = QuabeLor.Strings.MioResources.Escolha_os_utilizadores_a_exportar;
            this.perfil = new PerfilExportacao();
            this.mioWzdExport.CanBack = false;
        }
    }
}
