/*
 * Runs a three-page wizard dialog that imports meal penalties from a semicolon-separated CSV file.
 * On the first page the user picks the file and the penalty rule. Moving to the second page reads
 * the file into rows, turns each row into a penalty for a user who consumed a meal on that date,
 * and lists the penalties. Moving to the third page shifts each penalty by seven or fourteen days
 * and inserts it unless one already exists for that user and date. The fields _path, _dados and
 * ListaP carry data from one page handler to the next, so each page depends on the one before it
 * having run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.DTS.CSV;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
    public class frmImportPenalizacoes : Dialog
    {

        /// <summary>
        /// Penalties built from the file. GeraListaPenalizacoes replaces this instance, which is
        /// why the grids are bound to it again afterwards.
        /// </summary>
        private RefeicaoPenalizacaoList ListaP;
        /// <summary>
        /// Holds one message for each CSV row that could not be turned into a penalty; these are
        /// shown together after generation.
        /// </summary>
        private List<string> _ERROS;
        private List<string> _headers;
        /// <summary>
        /// Holds one array per CSV record, sized to the number of kept headers. Column 0 holds the
        /// date, column 1 the process number and column 2 the name.
        /// </summary>
        private List<string[]> _dados;

        /// <summary>
        /// Set only by txtBoxFicheiro_TextChanged, and only when the text names an existing file
        /// ending in ".csv". Otherwise it is empty.
        /// </summary>
        private string _path;

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage wp1_Ficheiro;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Common.MioBotao btnFicheiro;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtBoxFicheiro;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblFicheiro;
        private QuabeLor.Forms.Wizard.MioWizardPage wp2_ListaUsers;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblProgresso;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbDuasSemanas;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbUmaSemana;
        private QuabeLor.Forms.Wizard.MioWizardPage wp3_DataPenalizacao;
        private lvRefeicaoPenalizacao lvRefeicaoPenalizacao1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPenalizacaoSemanas;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblProcessar;
        private QuabeLor.Forms.Common.MioProgressBar pbProcessar;
        private lvRefeicaoPenalizacao lvRefeicaoPenalizacaoFinal;
        private System.ComponentModel.IContainer components = null;

        #region Construtor

        public frmImportPenalizacoes()
        {
            if (MioEnv.InDesignMode) return;
            InitializeComponent();
            btnFicheiro.Icone = Resources.Properties.Resources.icon_pasta;
            Icon = Resources.Properties.Resources.icon_pasta;
            mioWizardHeader1.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.icon_importar, 0);
            // ListaP must exist before the two grids below are bound to it.
            ListaP = new RefeicaoPenalizacaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            InitListasPenalizacoes(lvRefeicaoPenalizacao1);
            InitListasPenalizacoes(lvRefeicaoPenalizacaoFinal);
            AtribuirNomes();
        }
        #endregion

        private void AtribuirNomes() {
            Text                = QuabeLor.Strings.MioResources.ImportarPenalizacoes;
            lblFicheiro.Text                = QuabeLor.Strings.MioResources.Ficheiro;
            mioWizardHeader1.Title          = QuabeLor.Strings.MioResources.ImportarPenalizacoes;
            mioWizardHeader1.Description    = QuabeLor.Strings.MioResources.Escolha_o_ficheiro_com_os_dados;
            lblPenalizacaoSemanas.Text      = QuabeLor.Strings.MioResources.Regra_de_Penalizacao + ":";
            rbUmaSemana.Text                = QuabeLor.Strings.MioResources.penalizar_uma_semana_apos_falta;
            rbDuasSemanas.Text              = QuabeLor.Strings.MioResources.penalizar_duas_semanas_apos_falta;
            lblProcessar.Text               = QuabeLor.Strings.MioResources.AProcessar;
        }

        /// <summary>
        /// Shows the wizard modally and returns how the dialog was closed.
        /// </summary>
        public static DialogResult Run()
        {
            frmImportPenalizacoes form = new frmImportPenalizacoes();
            return form.ShowDialog();
        }

        /// <summary>
        /// Reopens the file dialog until the chosen name ends in ".csv". On cancel, it keeps the
        /// current path if that file still exists; otherwise it clears the box and stops. Setting
        /// the box text fires TextChanged, which updates _path and the Next button.
        /// </summary>
        private void GetCaminhoFicheiro()
        {
             
            do
            {
                OpenFileDialog openFile = new OpenFileDialog();
              
                openFile.DefaultExt = "csv";
                openFile.Filter = MioResources.FicheiroCSV + "  (.csv)|*.csv";
                DialogResult result = openFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtBoxFicheiro.Text = openFile.FileName;
                }
                else if (File.Exists(_path))
                {
                    return;
                }
                else
                {
                    txtBoxFicheiro.Text = "";
                    break;
                }
            
            } while (Path.GetExtension(txtBoxFicheiro.Text)!=".csv");
        }

        /// <summary>
        /// Reads the file into _dados. The first CSV row is treated as headers and only decides how
        /// many columns each record keeps. On any exception, it shows an error, clears _path and
        /// sends the wizard back to the file page.
        /// </summary>
        private void LerDadosFicheiro(string csvFileName)
        {
            CSVReader reader;
            _headers = new List<string>();
            _dados = new List<string[]>();

            try
            {
                reader = new CSVReader(csvFileName, ';', true, true);
                reader.Load();
                int totalColunas = 0;

                // An empty header is kept only when the second row has a non-empty value at that
                // index. For example, headers "Data", "Processo", "" with "Ana" below the third
                // gives 3 columns, the last named Desconhecido plus "2".
                for (int index = 0; index < reader.CsvValues[0].Length; index++)
                {   // Guarda headers
                    if (reader.CsvValues[0][index] != null && reader.CsvValues[0][index] != "")
                    {
                        _headers.Add(reader.CsvValues[0][index].Trim());
                        totalColunas++;
                    }
                    else if ((reader.CsvValues[0][index] == "" || reader.CsvValues[0][index] == null) && reader.CsvValues[1][index] != "")
                    {
                        _headers.Add(MioResources.Desconhecido + index.ToString());
                        totalColunas++;
                    }
                }

                for (int index = 1; index < reader.CsvValues.Count; index++)
                {
                    int testaNull = 0;
                    string[] colunas = new string[totalColunas];

                    for (int col = 0; col < totalColunas; col++)
                    {
                        colunas[col] = reader.CsvValues[index][col - testaNull];

                        // A null in the next cell means the value in this column continues on the
                        // following CSV lines. The first cell of each following line is appended,
                        // and the loop index advances past those lines, until a line whose second
                        // cell is not null.
                        if (((col + 1) < (totalColunas - 1)) && reader.CsvValues[index][col - testaNull + 1] == null)
                        {
                            bool continua = true;
                            while (continua)
                            {
                                index++;
                                colunas[col] += System.Environment.NewLine + reader.CsvValues[index][0];

                                if (reader.CsvValues[index][1] != null)
                                    continua = false;
                            }
                            // Later columns are then read from the continuation line, starting at
                            // its second cell. For example, with 5 columns and a spill at column
                            // 2, testaNull is 2, so column 3 reads cell 1 and column 4 reads cell
                            // 2.
                            testaNull = col;
                        }

                    }
                    // guarda dados

                    _dados.Add(colunas);
                }

                reader.Close();


            }
            catch
            {
                MsgBox.ShowError(MioResources.NaoFoiPossivelLerDadosFicheiro + "\r\n " + MioResources.TenteNovamente);
                _path = "";
                mioWizard1.BackTo(wp1_Ficheiro);
            }
        }

        /// <summary>
        /// Builds a fresh list on each call, so going back and forward does not accumulate
        /// penalties. A row is added only if it is new in the list and the user consumed a meal
        /// that day. A row that throws is recorded in _ERROS and does not stop the loop.
        /// </summary>
        private void GeraListaPenalizacoes()
        {
            ListaP = new RefeicaoPenalizacaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            _ERROS = new List<string>();
            mioProgressBar1       .Maximum = _dados   .Count;
            mioProgressBar1       .Value   = 0;
            foreach (string[] aluno in _dados)
            {
                try
                {
                    RefeicaoPenalizacao refeicaoP = new RefeicaoPenalizacao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    // Column 1 is the process number, looked up as is with the -5 argument.
                    QuabeLor.Business.Utilizadores.Utilizador usr = Utilizador.GetByProcessoTipo(QuabeLor.MioConv.StrToLong(aluno[1]), -5);
                    refeicaoP.Data = MioConv.ToDate(aluno[0], "-", "dmy").Date;
                    refeicaoP.refUtilizador = usr.UtilizadorID;
                    if (EntradaUnica(refeicaoP) && RefeicaoConsumida(usr, refeicaoP.Data))
                        ListaP.Add(refeicaoP);
                }
                catch
                {
                    _ERROS.Add(MioResources.Erro_a_importar + " " + MioResources.Linhas + " " + MioResources.Processo + " " + aluno[1] + " " + MioResources.Nome + " " + aluno[2]);
                }
                // The bar advances once per row, whether the row was added, skipped or failed.
                mioProgressBar1.Value += 1;
            }
        }

        /// <summary>
        /// Returns true only when at least one meal record exists for the user on that date with
        /// more than zero consumed. No records gives false.
        /// </summary>
        private bool RefeicaoConsumida(Utilizador usr, DateTime d)
        {
            RefeicaoList rList_Temp = new RefeicaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            rList_Temp.SelectByUtilizadorData(usr, d);
            if (rList_Temp.Count == 0)
                return false;
            else
            {
                if (rList_Temp.Exists(p=>p.RefeicoesConsumidas>0))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Scans the whole list, so generation costs grows with the square of the row count. Two
        /// penalties count as equal when they have the same user and the same calendar date.
        /// </summary>
        private bool EntradaUnica(RefeicaoPenalizacao rp)
        {
            for (int i = 0; i < ListaP.Count; i++)
            {
                if (ListaP[i].Data.Date == rp.Data.Date && ListaP[i].refUtilizador == rp.refUtilizador)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Rebinds the grid because GeraListaPenalizacoes replaced ListaP after the constructor
        /// bound it.
        /// </summary>
        private void SetListaGrelha()
        {
            lvRefeicaoPenalizacao1.SetList(ListaP);
            lvRefeicaoPenalizacao1.Refresh();
            lvRefeicaoPenalizacao1.Visible = true;
        }

        private void InitListasPenalizacoes(lvRefeicaoPenalizacao lv)
        {
            lv.SetList(ListaP);
            lv.Refresh();
            lv.AddColumn("Nome", MioResources.Nome, 120);
            lv.AddColumn("ProcessoAsStr", MioResources.Processo, 30);
            // Only the final grid gets the status column that ProcessarPenalizacoes fills in.
            if (lv.Equals(lvRefeicaoPenalizacaoFinal))
                lv.AddColumn("EstadoImport", MioResources.Estado, 30);
        }

        private void SetListaFinalPenalizacoes()
        {
            lvRefeicaoPenalizacaoFinal.SetList(ListaP);
            lvRefeicaoPenalizacaoFinal.Refresh();
            lvRefeicaoPenalizacaoFinal.Visible = true;
        }

        /// <summary>
        /// Changes ListaP in place: each date moves from the absence date to the penalty date, 7 or
        /// 14 days later depending on the selected radio button. EntradaUnica already removed
        /// repeats within the file, and every date moves by the same amount. So the database lookup
        /// catches only penalties stored earlier.
        /// </summary>
        private void ProcessarPenalizacoes()
        {
            pbProcessar.Maximum = ListaP.Count;
            pbProcessar.Value = 0;

            for (int i = 0; i < ListaP.Count; i++)
            {
                pbProcessar.Value = i + 1;
                if (rbUmaSemana.Checked)
                    ListaP[i].Data = ListaP[i].Data.Date.AddDays(7);
                else
                    ListaP[i].Data = ListaP[i].Data.Date.AddDays(14);

                // A penalty already stored for this user and shifted date is marked duplicate and
                // not inserted again.
                RefeicaoPenalizacaoList _list = RefeicaoPenalizacaoList.GetByUtilizadorData(ListaP[i].Utilizador, ListaP[i].Data.Date);
                if (_list != null && _list.Count > 0)
                    ListaP[i].EstadoImport = MioResources.Duplicado;
                else
                {
                    ListaP[i].EstadoImport = MioResources.Processado;
                    ListaP[i].Insert();
                }
            }
        }
       
        private void btnFicheiro_Click(object sender, EventArgs e)
        {
            GetCaminhoFicheiro();
        }

        /// <summary>
        /// Next is enabled only while the box names an existing file ending in ".csv".
        /// </summary>
        private void txtBoxFicheiro_TextChanged(object sender, EventArgs e)
        {
            if (File.Exists(txtBoxFicheiro.Text) && Path.GetExtension(txtBoxFicheiro.Text)==".csv")
            {
                mioWizard1.NextEnabled = true;
                _path = txtBoxFicheiro.Text;
            }
            else
            {
                mioWizard1.NextEnabled = false;
                _path = "";
            }
        }

        /// <summary>
        /// Next stays disabled until a valid file is chosen, and Back is disabled on the first
        /// page.
        /// </summary>
        private void mioWizard1_Load(object sender, EventArgs e)
        {
            mioWizard1.BackVisible = true;
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            mioWizard1.CanBack = false;
        }

        /// <summary>
        /// Clearing the box fires TextChanged, which empties _path again and disables Next.
        /// </summary>
        private void wp1_Ficheiro_ShowFromBack(object sender, EventArgs e)
        {
            _path = "";
            txtBoxFicheiro.Text = "";
            mioWizardHeader1.Description = MioResources.Escolha_o_ficheiro_com_os_dados;
        }

        private void wp2_ListaUsers_ShowFromNext(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = MioResources.Penalizacoes_a_Importar;
            mioWizard1.NextEnabled = false;
            mioWizard1.CanBack = true;
            lvRefeicaoPenalizacao1.Visible = false;
            lblProgresso.Text = MioResources.A_importar_dados_;

            // GeraListaPenalizacoes reads _dados, so reading the file must come first.
            LerDadosFicheiro(_path);
            lblProgresso.Text = MioResources.A_gerar_penalizacoes_;
            GeraListaPenalizacoes();
            if (_ERROS.Count > 0)
                MsgBox.ShowError(string.Join("\r\n", _ERROS.ToArray()));
            lblProgresso.Visible = false;
            mioProgressBar1.Visible = false;
            SetListaGrelha();
            // Processing is allowed only when at least one penalty was generated. The Next button
            // is relabelled because it now starts the inserts.
            mioWizard1.NextEnabled = ListaP.Count > 0;
            mioWizard1.ButtonNext.Text = MioResources.Processar;
        }

        private void wp3_DataPenalizacao_ShowFromNext(object sender, EventArgs e)
        {
            // Back is blocked so processing cannot run twice on a list whose dates have already
            // been shifted.
            mioWizard1.CanBack = false;
            mioWizardHeader1.Description = MioResources.AProcessar;
            lblProcessar.Text = MioResources.AProcessar;
            ProcessarPenalizacoes();
            SetListaFinalPenalizacoes();
            lblProcessar.Visible = false;
            pbProcessar.Visible = false;
            mioWizardHeader1.Description = MioResources.Operacao_concluida_;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Page order comes from the Pages.Add calls: file, list, then processing. The third page
        /// is the finish page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.wp3_DataPenalizacao = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lvRefeicaoPenalizacaoFinal = new QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao.lvRefeicaoPenalizacao();
            this.lblProcessar = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.pbProcessar = new QuabeLor.Forms.Common.MioProgressBar();
            this.wp2_ListaUsers = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lvRefeicaoPenalizacao1 = new QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao.lvRefeicaoPenalizacao();
            this.lblProgresso = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.wp1_Ficheiro = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lblPenalizacaoSemanas = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.btnFicheiro = new QuabeLor.Forms.Common.MioBotao();
            this.txtBoxFicheiro = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblFicheiro = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.rbDuasSemanas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rbUmaSemana = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizard1.SuspendLayout();
            this.wp3_DataPenalizacao.SuspendLayout();
            this.wp2_ListaUsers.SuspendLayout();
            this.wp1_Ficheiro.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = null;
            this.mioWizard1.Controls.Add(this.wp1_Ficheiro);
            this.mioWizard1.Controls.Add(this.wp3_DataPenalizacao);
            this.mioWizard1.Controls.Add(this.wp2_ListaUsers);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 54);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.Add(this.wp1_Ficheiro);
            this.mioWizard1.Pages.Add(this.wp2_ListaUsers);
            this.mioWizard1.Pages.Add(this.wp3_DataPenalizacao);
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new System.Drawing.Size(540, 367);
            this.mioWizard1.TabIndex = 0;
            this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
            // 
            // wp3_DataPenalizacao
            // 
            this.wp3_DataPenalizacao.Controls.Add(this.lvRefeicaoPenalizacaoFinal);
            this.wp3_DataPenalizacao.Controls.Add(this.lblProcessar);
            this.wp3_DataPenalizacao.Controls.Add(this.pbProcessar);
            this.wp3_DataPenalizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wp3_DataPenalizacao.IsFinishPage = true;
            this.wp3_DataPenalizacao.Location = new System.Drawing.Point(0, 0);
            this.wp3_DataPenalizacao.Name = "wp3_DataPenalizacao";
            this.wp3_DataPenalizacao.Size = new System.Drawing.Size(540, 319);
            this.wp3_DataPenalizacao.TabIndex = 3;
            this.wp3_DataPenalizacao.Title = null;
            this.wp3_DataPenalizacao.ShowFromNext += new System.EventHandler(this.wp3_DataPenalizacao_ShowFromNext);
            // 
            // lvRefeicaoPenalizacaoFinal
            // 
            this.lvRefeicaoPenalizacaoFinal.AutoLoadRelatoriosContexto = false;
            this.lvRefeicaoPenalizacaoFinal.BlockUser = false;
            this.lvRefeicaoPenalizacaoFinal.CanClose = true;
            this.lvRefeicaoPenalizacaoFinal.CanDelete = true;
            this.lvRefeicaoPenalizacaoFinal.CanEdit = true;
            this.lvRefeicaoPenalizacaoFinal.CanNew = true;
            this.lvRefeicaoPenalizacaoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRefeicaoPenalizacaoFinal.HideApagar = true;
            this.lvRefeicaoPenalizacaoFinal.HideEdit = true;
            this.lvRefeicaoPenalizacaoFinal.HideFechar = true;
            this.lvRefeicaoPenalizacaoFinal.HideNew = true;
            this.lvRefeicaoPenalizacaoFinal.Icon = null;
            this.lvRefeicaoPenalizacaoFinal.Location = new System.Drawing.Point(0, 0);
            this.lvRefeicaoPenalizacaoFinal.Name = "lvRefeicaoPenalizacaoFinal";
            this.lvRefeicaoPenalizacaoFinal.Padding = new System.Windows.Forms.Padding(5);
            this.lvRefeicaoPenalizacaoFinal.ParentObject = null;
            this.lvRefeicaoPenalizacaoFinal.ShowButtons = false;
            this.lvRefeicaoPenalizacaoFinal.ShowSearsh = false;
            this.lvRefeicaoPenalizacaoFinal.Size = new System.Drawing.Size(540, 319);
            this.lvRefeicaoPenalizacaoFinal.TabIndex = 2;
            this.lvRefeicaoPenalizacaoFinal.Title = null;
            // 
            // lblProcessar
            // 
            this.lblProcessar.AutoSize = true;
            this.lblProcessar.Location = new System.Drawing.Point(85, 129);
            this.lblProcessar.Name = "lblProcessar";
            this.lblProcessar.Size = new System.Drawing.Size(67, 13);
            this.lblProcessar.TabIndex = 1;
            this.lblProcessar.Text = "A processar ";
            // 
            // pbProcessar
            // 
            this.pbProcessar.Location = new System.Drawing.Point(85, 148);
            this.pbProcessar.Name = "pbProcessar";
            this.pbProcessar.Size = new System.Drawing.Size(370, 23);
            this.pbProcessar.TabIndex = 0;
            // 
            // wp2_ListaUsers
            // 
            this.wp2_ListaUsers.Controls.Add(this.lvRefeicaoPenalizacao1);
            this.wp2_ListaUsers.Controls.Add(this.lblProgresso);
            this.wp2_ListaUsers.Controls.Add(this.mioProgressBar1);
            this.wp2_ListaUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wp2_ListaUsers.IsFinishPage = false;
            this.wp2_ListaUsers.Location = new System.Drawing.Point(0, 0);
            this.wp2_ListaUsers.Name = "wp2_ListaUsers";
            this.wp2_ListaUsers.Size = new System.Drawing.Size(540, 319);
            this.wp2_ListaUsers.TabIndex = 2;
            this.wp2_ListaUsers.Title = null;
            this.wp2_ListaUsers.ShowFromNext += new System.EventHandler(this.wp2_ListaUsers_ShowFromNext);
            // 
            // lvRefeicaoPenalizacao1
            // 
            this.lvRefeicaoPenalizacao1.AutoLoadRelatoriosContexto = false;
            this.lvRefeicaoPenalizacao1.BlockUser = false;
            this.lvRefeicaoPenalizacao1.CanClose = false;
            this.lvRefeicaoPenalizacao1.CanDelete = false;
            this.lvRefeicaoPenalizacao1.CanEdit = false;
            this.lvRefeicaoPenalizacao1.CanNew = false;
            this.lvRefeicaoPenalizacao1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRefeicaoPenalizacao1.HideApagar = true;
            this.lvRefeicaoPenalizacao1.HideEdit = true;
            this.lvRefeicaoPenalizacao1.HideFechar = true;
            this.lvRefeicaoPenalizacao1.HideNew = true;
            this.lvRefeicaoPenalizacao1.Icon = null;
            this.lvRefeicaoPenalizacao1.Location = new System.Drawing.Point(0, 0);
            this.lvRefeicaoPenalizacao1.Name = "lvRefeicaoPenalizacao1";
            this.lvRefeicaoPenalizacao1.Padding = new System.Windows.Forms.Padding(5);
            this.lvRefeicaoPenalizacao1.ParentObject = null;
            this.lvRefeicaoPenalizacao1.ShowButtons = false;
            this.lvRefeicaoPenalizacao1.ShowSearsh = false;
            this.lvRefeicaoPenalizacao1.Size = new System.Drawing.Size(540, 319);
            this.lvRefeicaoPenalizacao1.TabIndex = 2;
            this.lvRefeicaoPenalizacao1.Title = "Lista de penalizações";
            // 
            // lblProgresso
            // 
            this.lblProgresso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgresso.AutoSize = true;
            this.lblProgresso.Location = new System.Drawing.Point(105, 140);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(114, 13);
            this.lblProgresso.TabIndex = 1;
            this.lblProgresso.Text = "A ler dados do ficheiro";
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(105, 156);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(331, 23);
            this.mioProgressBar1.TabIndex = 0;
            // 
            // wp1_Ficheiro
            // 
            this.wp1_Ficheiro.Controls.Add(this.lblPenalizacaoSemanas);
            this.wp1_Ficheiro.Controls.Add(this.btnFicheiro);
            this.wp1_Ficheiro.Controls.Add(this.txtBoxFicheiro);
            this.wp1_Ficheiro.Controls.Add(this.lblFicheiro);
            this.wp1_Ficheiro.Controls.Add(this.rbDuasSemanas);
            this.wp1_Ficheiro.Controls.Add(this.rbUmaSemana);
            this.wp1_Ficheiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wp1_Ficheiro.IsFinishPage = false;
            this.wp1_Ficheiro.Location = new System.Drawing.Point(0, 0);
            this.wp1_Ficheiro.Name = "wp1_Ficheiro";
            this.wp1_Ficheiro.Size = new System.Drawing.Size(540, 319);
            this.wp1_Ficheiro.TabIndex = 1;
            this.wp1_Ficheiro.Title = null;
            this.wp1_Ficheiro.ShowFromBack += new System.EventHandler(this.wp1_Ficheiro_ShowFromBack);
            // 
            // lblPenalizacaoSemanas
            // 
            this.lblPenalizacaoSemanas.AutoSize = true;
            this.lblPenalizacaoSemanas.Location = new System.Drawing.Point(21, 145);
            this.lblPenalizacaoSemanas.Name = "lblPenalizacaoSemanas";
            this.lblPenalizacaoSemanas.Size = new System.Drawing.Size(110, 13);
            this.lblPenalizacaoSemanas.TabIndex = 3;
            this.lblPenalizacaoSemanas.Text = "Regra de Penalização";
            // 
            // btnFicheiro
            // 
            this.btnFicheiro.CheckPermission = true;
            this.btnFicheiro.CommandID = ((long)(0));
            this.btnFicheiro.CommandKey = "";
            this.btnFicheiro.DefaultButton = false;
            this.btnFicheiro.Enabled2 = true;
            this.btnFicheiro.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SoTexto;
            this.btnFicheiro.Hash = null;
            this.btnFicheiro.Icone = null;
            this.btnFicheiro.IconKey = null;
            this.btnFicheiro.Image = null;
            this.btnFicheiro.IsTranslated = false;
            this.btnFicheiro.Location = new System.Drawing.Point(445, 66);
            this.btnFicheiro.Name = "btnFicheiro";
            this.btnFicheiro.ShortcutText = "";
            this.btnFicheiro.ShowShortcut = false;
            this.btnFicheiro.Size = new System.Drawing.Size(75, 28);
            this.btnFicheiro.TabIndex = 2;
            this.btnFicheiro.Text = "Escolher";
            this.btnFicheiro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFicheiro.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnFicheiro.UseVisualStyleBackColor = true;
            this.btnFicheiro.Click += new System.EventHandler(this.btnFicheiro_Click);
            // 
            // txtBoxFicheiro
            // 
            this.txtBoxFicheiro.Location = new System.Drawing.Point(75, 70);
            this.txtBoxFicheiro.Name = "txtBoxFicheiro";
            this.txtBoxFicheiro.OnlyNumbers = false;
            this.txtBoxFicheiro.Size = new System.Drawing.Size(354, 21);
            this.txtBoxFicheiro.TabIndex = 1;
            this.txtBoxFicheiro.TextChanged += new System.EventHandler(this.txtBoxFicheiro_TextChanged);
            // 
            // lblFicheiro
            // 
            this.lblFicheiro.AutoSize = true;
            this.lblFicheiro.Location = new System.Drawing.Point(21, 74);
            this.lblFicheiro.Name = "lblFicheiro";
            this.lblFicheiro.Size = new System.Drawing.Size(48, 13);
            this.lblFicheiro.TabIndex = 0;
            this.lblFicheiro.Text = "Ficheiro:";
            // 
            // rbDuasSemanas
            // 
            this.rbDuasSemanas.AutoSize = true;
            this.rbDuasSemanas.Location = new System.Drawing.Point(21, 225);
            this.rbDuasSemanas.Name = "rbDuasSemanas";
            this.rbDuasSemanas.Size = new System.Drawing.Size(199, 17);
            this.rbDuasSemanas.TabIndex = 1;
            this.rbDuasSemanas.TabStop = true;
            this.rbDuasSemanas.Text = "Penalizar duas semanas após a falta";
            this.rbDuasSemanas.UseVisualStyleBackColor = true;
            // 
            // rbUmaSemana
            // 
            this.rbUmaSemana.AutoSize = true;
            this.rbUmaSemana.Checked = true;
            this.rbUmaSemana.Location = new System.Drawing.Point(21, 183);
            this.rbUmaSemana.Name = "rbUmaSemana";
            this.rbUmaSemana.Size = new System.Drawing.Size(191, 17);
            this.rbUmaSemana.TabIndex = 0;
            this.rbUmaSemana.TabStop = true;
            this.rbUmaSemana.Text = "Penalizar uma semana após a falta";
            this.rbUmaSemana.UseVisualStyleBackColor = true;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Description";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(540, 57);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Title";
            // 
            // frmImportPenalizacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 421);
            this.Controls.Add(this.mioWizardHeader1);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmImportPenalizacoes";
            this.Text = "frmImportPenalizacoes";
            this.mioWizard1.ResumeLayout(false);
            this.wp3_DataPenalizacao.ResumeLayout(false);
            this.wp3_DataPenalizacao.PerformLayout();
            this.wp2_ListaUsers.ResumeLayout(false);
            this.wp2_ListaUsers.PerformLayout();
            this.wp1_Ficheiro.ResumeLayout(false);
            this.wp1_Ficheiro.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
