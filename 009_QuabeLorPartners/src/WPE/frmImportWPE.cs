/*
 * A modal Windows Forms dialog that imports access records from a semicolon-separated CSV file
 * into the database. Building the form opens a file picker at once. The export button then runs
 * three steps in order: LerDadosFicheiro fills _headers and _dados, ConverteDados maps each row by
 * header name into _listaImport, and ImportaRegistos writes users, locals, access points and user
 * accesses while the progress bar advances. These steps share their data only through the form's
 * fields, so they must run in that order. The file also declares UserRegistoExport, a small holder
 * of a code and a date.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor.DTS.CSV;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.ControloAcessos;

using mio = QuabeLor.Strings.MioResources;
using QuabeLor.Types;
using Enums2 = QuabeLor.Types.Enums2;

namespace QuabeLor.Partners.WPE
{
    public partial class frmImportacaoWPE : Form
    {
        #region Variables
        /// <summary>
        /// Built by ConverteDados from _dados and read by ImportaRegistos. It holds one entry per
        /// data row of the file.
        /// </summary>
        private UserRegistoImportList _listaImport;
        /// <summary>
        /// Created again at the start of each import run. It collects one message for each record
        /// that threw, and the click handler shows them together.
        /// </summary>
        private List<string> Erros;
        /// <summary>
        /// Column names from the first CSV row, trimmed. Blank names may get a placeholder, and the
        /// position of a name here is the position of its value in each _dados array.
        /// </summary>
        private List<string> _headers;
        /// <summary>
        /// One array per logical record, each as long as _headers. A record that spans several
        /// physical CSV rows is merged back into one entry.
        /// </summary>
        private List<string[]> _dados;
        /// <summary>
        /// Updated only when the text box is non-empty. Clearing the box therefore leaves the last
        /// chosen path here.
        /// </summary>
        private string _path;
        #endregion

        public frmImportacaoWPE()
        {
            InitializeComponent();
            this.cPasta.Icone = QuabeLor.Resources.Resources.GetIcon("icon_pasta");
            this.cExportar.Icone = QuabeLor.Resources.Resources.GetIcon("IconExtornar");
            this.cCancelar.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
            // Subscribed before GetCaminhoFicheiro runs, so the file picked while the form is
            // being built already reaches _path and enables the export button.
            this.tbCaminho.TextChanged += new EventHandler(tbCaminho_TextChanged);
            this.cExportar.Enabled = false;
            GetCaminhoFicheiro();

            this.cCancelar.Text = mio.Cancel;
            this.cExportar.Text = mio.Exportar;
            this.cLabel1.Text = mio.Ficheiro;
            this.Text = "WPE - " + mio.Importacao;

        }

        /// <summary>
        /// Keeps the export button enabled exactly when the box has text, and copies any non-empty
        /// text into _path.
        /// </summary>
        private void tbCaminho_TextChanged(object sender, EventArgs e)
        {
            this.cExportar.Enabled = !(String.IsNullOrEmpty(this.tbCaminho.Text));
            if (!string.IsNullOrEmpty(this.tbCaminho.Text))
                _path = tbCaminho.Text;
        }

        public static void Run()
        {
            frmImportacaoWPE _f = new frmImportacaoWPE();
            _f.ShowDialog();
        }

        /// <summary>
        /// Meétodo que abre a listagem dos ficheiros CSV para selecionar o ficheiro a importar. Com ele verifico se o ficheiro tem a extensão correta e coloco o caminho do ficheiro na textbox.
        /// </summary>
        private void GetCaminhoFicheiro()
        {
            // Shows the picker again until the chosen name ends in ".csv". The comparison is
            // case-sensitive, so a file ending in ".CSV" triggers another prompt.
            do
            {
                OpenFileDialog dialog = new OpenFileDialog();

                dialog.DefaultExt = "csv";
                dialog.Filter = "Ficheiros CSV  (.csv)|*.csv";

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    this.tbCaminho.Text = dialog.FileName;
                else
                {
                    // On cancel, an existing file in _path keeps the current selection. Otherwise
                    // the box is cleared, which disables the export button through TextChanged.
                    if (File.Exists(_path))
                        return;
                    this.tbCaminho.Text = "";
                    break;
                }
            }
            while (Path.GetExtension(this.tbCaminho.Text) != ".csv");
        }

        /// <summary>
        /// Leio os dados do ficheiro CSV, guardo os cabeçalhos e os dados em diferentes List
        /// </summary>
        /// <param name="_path">Caminho do ficheiro a importar</param>
        private void LerDadosFicheiro(string _path)
        {
            _headers = new List<string>();
            _dados = new List<string[]>();
            int index = 1;
            try
            {
                // Row 0 of CsvValues is treated as the header row, and data rows start at index 1.
                QuabeLor.DTS.CSV.CSVReader _csvReader = new QuabeLor.DTS.CSV.CSVReader(_path, ';', true, true);
                _csvReader.Load();

                //Guarda os cabeçalhos do Ficheiro
                int num_Cols = 0;
                // A blank header cell gets the name mio.Desconhecido plus its column index, for
                // example index 3 becomes mio.Desconhecido + "3". This happens only when the cell
                // below it is not exactly "", and a null cell below still counts. A column is
                // dropped from num_Cols only when the cell below is "". A file with fewer than two
                // rows throws here, and the catch handles it.
                for (int totalCols = 0; totalCols < _csvReader.CsvValues[0].Length; totalCols++)
                {
                    if (_csvReader.CsvValues[0][totalCols] != null && _csvReader.CsvValues[0][totalCols] != "")
                    {
                        _headers.Add(_csvReader.CsvValues[0][totalCols].Trim());
                        num_Cols++;
                    }
                    else if ((_csvReader.CsvValues[0][totalCols] == "" || _csvReader.CsvValues[0][totalCols] == null) && _csvReader.CsvValues[1][totalCols] != "")
                    {
                        _headers.Add(mio.Desconhecido + totalCols.ToString());
                        num_Cols++;
                    }
                }

                for (int lin = 1; lin < _csvReader.CsvValues.Count; lin++)
                {
                    int count = 0;
                    string[] _dadosArray = new string[num_Cols];
                    for (int col = 0; col < num_Cols; col++)
                    {
                        // col - count maps the output column to the index in the current physical
                        // row. After a multi-line field, count is moved so that reading continues
                        // from index 1 of the last continuation row.
                        _dadosArray[col] = _csvReader.CsvValues[lin][col - count];
                        //Se a próxima coluna do registo está a nulo, é porque o campo tem \r\n
                        if (col + 1 < num_Cols && _csvReader.CsvValues[lin][(col - count) + 1] == null)
                        {
                            bool _temDados = true;
                            while (_temDados)
                            {
                                lin++;
                                _dadosArray[col] += Environment.NewLine + _csvReader.CsvValues[lin][0];
                                if (_csvReader.CsvValues[lin][1] != null)
                                    _temDados = false;
                            }
                            // Worked trace with num_Cols = 3, rows [A, B, null] and [C, D]. Column
                            // 1 reads B, sees a null next, appends a newline and "C", and stops
                            // because "D" is not null. count becomes 1, so column 2 reads index 1
                            // of that row. The result is [A, "B\r\nC", D].
                            count = col;
                        }
                    }
                    index++;
                    _dados.Add(_dadosArray);
                }
            }
            catch
            {
                // Any failure ends up here, including indexing past a short row. _dados keeps the
                // rows added so far, and the caller goes on to import them. The assignment below
                // changes only the parameter, which hides the field of the same name.
                MessageBox.Show(mio.NaoFoiPossivelLerDadosFicheiro + "\r\n " + mio.TenteNovamente + ".");
                _path = "";
            }
        }

        /// <summary>
        /// Itero os registos lidos do CSV e introduzo-os na base de dados
        /// </summary>
        private void ImportaRegistos()
        {
            // Zero-based position of the current record. It is used in error messages and, once
            // incremented, as the progress bar value.
            int index = 0;
            Erros = new List<string>();
            foreach (UserRegistoImport _userRegistoImport in _listaImport)
            {
                try
                {
                    // Created per record, and SelectAll runs per record, so each record sees
                    // locals and access points created by earlier records in the same run.
                    AcessoLocalList _localList = new AcessoLocalList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    UtilizadorAcessoList _utilizadorAcessoList = new UtilizadorAcessoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

                    AcessoLocal _localAcesso = null;
                    AcessoPonto _pontoAcesso = null;

                    _localList.SelectAll();
                    bool _existRegisto = false;

                    //Verifica se já existe um utilizador associado a este número de Processo
                    Utilizador _utilizador = Utilizador.GetByProcessoTipo(_userRegistoImport.Processo, 0);
                    // When no user has this process number, a placeholder user named
                    // mio.UtilizadorDesconhecido is created for it.
                    if (_utilizador == null)
                    {
                        _utilizador = new Utilizador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                        _utilizador.InsertTemp();
                        _utilizador.Processo = _userRegistoImport.Processo;
                        _utilizador.Nome = mio.UtilizadorDesconhecido;
                        _utilizador.NomeCompleto = _utilizador.Nome;
                        _utilizador.deleted = Deleteds.Inserted;
                        _utilizador.Update();
                    }
                    else
                    {
                        // A found user whose deleted flag is not Inserted is set back to Inserted.
                        if (_utilizador.deleted != Deleteds.Inserted)
                        {
                            _utilizador.deleted = Deleteds.Inserted;
                            _utilizador.Update();
                        }
                    }

                    //Verifica se existe o local de Aceesso
                    for (int i = 0; i < _localList.Count; i++)
                    {
                        // The name match ignores case and the loop does not stop at a match, so
                        // the last matching local in the list wins.
                        if (_localList[i].Nome.ToLower() == _userRegistoImport.Local.ToLower())
                        {
                            _localAcesso = new AcessoLocal(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                            _pontoAcesso = new AcessoPonto(QuabeLor.Sige3.Business.Sige3AppBase.Database);

                            _localAcesso = _localList[i];
                            if (_localAcesso.AcessoPontos.Count > 0)
                                _pontoAcesso = _localAcesso.AcessoPontos[0];
                        }
                    }
                    // Reached when no local matched or the match has no access points. CriaLocal
                    // then creates the local (if null) and gives it a point, so AcessoPontos[0]
                    // below exists.
                    if (_localAcesso == null || _localAcesso.AcessoPontos.Count == 0)
                        _localAcesso = CriaLocal(_localAcesso, _userRegistoImport.Local);

                    _pontoAcesso = _localAcesso.AcessoPontos[0];

                    _utilizadorAcessoList.SelectByUtilizador(_utilizador);
                    if (_utilizadorAcessoList.Count > 0)
                    {
                        //Verifica se já existe um acesso igual ao que estamos prestes a introduzir
                        for (int acess = 0; acess < _utilizadorAcessoList.Count; acess++)
                        {
                            // A record counts as already imported when a user access has the same
                            // date and time and the same local name. This name comparison
                            // ignores case, like the lookup above.
                            if (_utilizadorAcessoList[acess].Local != null && _utilizadorAcessoList[acess].Data == _userRegistoImport.DataHora && _utilizadorAcessoList[acess].Local.Nome.ToLower() == _userRegistoImport.Local.ToLower())
                            {
                                _existRegisto = true;
                                // A duplicate access is not inserted again, but it is restored to
                                // Inserted if it had another state.
                                if (_utilizadorAcessoList[acess].deleted != Deleteds.Inserted)
                                {
                                    _utilizadorAcessoList[acess].deleted = Deleteds.Inserted;
                                    _utilizadorAcessoList[acess].Update();
                                }
                            }
                        }
                    }

                    // A new access is written only when no duplicate was found. It is linked to
                    // the first access point of the local.
                    if (!_existRegisto)
                    {
                        //Cria o novo registo na Base de dados
                        UtilizadorAcesso _utilizadorAcesso = new UtilizadorAcesso(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                        _utilizadorAcesso.InsertTemp();
                        _utilizadorAcesso.Utilizador = _utilizador;
                        _utilizadorAcesso.Data = _userRegistoImport.DataHora;
                        _utilizadorAcesso.AcessoPonto = _pontoAcesso;
                        _utilizadorAcesso.InOut = _userRegistoImport.TipoMovimento;
                        _utilizadorAcesso.Obs = _userRegistoImport.Observacoes;
                        _utilizadorAcesso.refLocal = _localAcesso.ID;
                        _utilizadorAcesso.refPontoAcesso = _pontoAcesso.AcessoPontoID;
                        _utilizadorAcesso.deleted = Deleteds.Inserted;
                        _utilizadorAcesso.Update();
                    }
                }
                catch
                {
                    // The failing record is skipped and the loop continues, so earlier writes stay
                    // in the database.
                    Erros.Add(mio.ErroIntroduzirRegisto + " " + index.ToString());
                }
                index++;
                // Called after the increment, so after the last record the value equals the record
                // count. This matches pb.Maximum because ConverteDados makes one entry per _dados
                // row.
                ActualizaPgBar(index);
            }
        }

        private void ActualizaPgBar(int _index)
        {
            // ProgressBar.Value throws if it is set outside Minimum..Maximum.
            pb.Value = _index;
        }

        /// <summary>
        /// Origem dos dados das Class Static UserRegistoExport, UserRegistoImportList e UserRegistoImport:
        /// String[0] = Codigo Utilizador
        /// String[1] = Data / Hora
        /// String[2] = In / Out
        /// String[3] = Local
        /// String[4] = Observações
        /// </summary>
        private void ConverteDados()
        {
            // Values are found by header name, so the column order in the file does not matter. A
            // missing header makes IndexOf return -1, and indexing with it throws, which the click
            // handler reports. The Convert calls parse with the current culture.
            _listaImport = new UserRegistoImportList();
            foreach (String[] _dadosString in _dados)
            {
                UserRegistoImport _userReg = new UserRegistoImport();
                _userReg.Processo = Convert.ToInt32(_dadosString[_headers.IndexOf("CodigoColaborador")]);
                _userReg.DataHora = Convert.ToDateTime(_dadosString[_headers.IndexOf("DataHora")]);
                _userReg.Local = _dadosString[_headers.IndexOf("Local")];
                _userReg.Observacoes = _dadosString[_headers.IndexOf("Observacoes")];
                // "1" maps to Entrada, "-2" to SaidaAlmoco and "9" to EntradaAlmoco. Any other
                // text, including empty, maps to Saida.
                if (_dadosString[_headers.IndexOf("TipoMovimento")] == "1")
                    _userReg.TipoMovimento = Enums2.AccessTypes.Entrada;
                else if (_dadosString[_headers.IndexOf("TipoMovimento")] == "-2")
                    _userReg.TipoMovimento = Enums2.AccessTypes.SaidaAlmoco;
                else if (_dadosString[_headers.IndexOf("TipoMovimento")] == "9")
                    _userReg.TipoMovimento = Enums2.AccessTypes.EntradaAlmoco;
                else
                    _userReg.TipoMovimento = Enums2.AccessTypes.Saida;
                _listaImport.Add(_userReg);
            }
        }

        /// <summary>
        /// Se nao existir o local de acesso, crio-o de acordo com o que está registado no ficheiro csv
        /// </summary>
        /// <param name="_LocalAcesso"></param>
        /// <param name="_nome"></param>
        /// <returns></returns>
        private AcessoLocal CriaLocal(AcessoLocal _LocalAcesso, string _nome)
        {
            // Always makes a new access point, named for example "Porto - " + mio.PontoAcesso for
            // the local "Porto". It is attached to the given local, or to a new local named _nome
            // when that is null.
            AcessoPonto _pontoAcesso = new AcessoPonto(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            _pontoAcesso.InsertTemp();
            _pontoAcesso.Nome = _nome + " - " + mio.PontoAcesso;
            if (_LocalAcesso == null)
            {
                _LocalAcesso = new AcessoLocal(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                _LocalAcesso.InsertTemp();
                _LocalAcesso.Nome = _nome;
            }
            _LocalAcesso.AcessoPontos.Add(_pontoAcesso);
            _LocalAcesso.deleted = Deleteds.Inserted;
            // The local is saved before the point so that its ID is available for the point's
            // refAcessoLocal.
            _LocalAcesso.Update();
            _pontoAcesso.refAcessoLocal = _LocalAcesso.ID;
            _pontoAcesso.deleted = Deleteds.Inserted;
            _pontoAcesso.Update();

            return _LocalAcesso;
        }

        private void cPasta_Click(object sender, EventArgs e)
        {
            GetCaminhoFicheiro();
        }

        private void cExportar_Click(object sender, EventArgs e)
        {
            try
            {
                LerDadosFicheiro(_path);
                // Set from the raw row count before conversion, so the progress bar spans exactly
                // the records ImportaRegistos will process.
                pb.Maximum = _dados.Count;
                ConverteDados();
                ImportaRegistos();
                if (Erros.Count > 0)
                    MessageBox.Show(string.Join(Environment.NewLine, Erros.ToArray()));
            }
            catch
            {
                // Reached when conversion or import throws outside the per-record catch. Records
                // written before the failure remain.
                MessageBox.Show(mio.NaoFoiPossivelImportarDados + " \r\n " + mio.TenteNovamente + ".");
            }
        }
    }

    /// <summary>
    /// Holds a code and a registration date. A new instance starts with code 0 and a fixed default
    /// date parsed from a string.
    /// </summary>
    public class UserRegistoExport
    {
        #region Variables
        private long _codigo;
        private DateTime _dataRegisto;
        #endregion

        #region Properties

        public long Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public DateTime DataRegisto
        {
            get { return _dataRegisto; }
            set { _dataRegisto = value; }
        }
        #endregion

        #region Construtores
        public UserRegistoExport()
        {
            this.Codigo = 0;
            this.DataRegisto = Convert.ToDateTime("1900-01-01 00:00:00.000");
        }

        #endregion
    }
}
