using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Types.Enums2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;

namespace QuabeLor.Partners.WPE
{
    /// <summary>
    /// Classe para importação automática de registos
    /// </summary>
    public class AutoImportWpe
    {
        /// <summary> Lista de registos possíveis de importar</summary>
        private UserRegistoImportList _listaImport;

        /// <summary> Nomes dos campos para importar</summary>
        private List<string> _headers;

        /// <summary> Registos a importar</summary>
        private List<string[]> _dados;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public AutoImportWpe()
        {
        }

        /// <summary>
        /// Método para executar o processo de importação automática
        /// </summary>
        public static void Run()
        {
            // Entry point. Each run uses a fresh instance, so no lists are carried over from a
            // previous import.
            AutoImportWpe autoImport = new AutoImportWpe();
            autoImport.Executar();
        }

        /// <summary>
        /// Método principal para executar a importação de registos
        /// </summary>
        private void Executar()
        {
            if (!string.IsNullOrEmpty(MioApplication.SIGE.Params.Integracoes.CaminhoImportWPE) && File.Exists(MioApplication.SIGE.Params.Integracoes.CaminhoImportWPE))
            {
                LerDadosFicheiro(MioApplication.SIGE.Params.Integracoes.CaminhoImportWPE);
                ConverteDados();
                ImportaRegistos();
                // The file is removed only after ImportaRegistos returns without error.
                // Existence is checked again because the file may have gone during
                // the import.
                if (File.Exists(MioApplication.SIGE.Params.Integracoes.CaminhoImportWPE)) File.Delete(MioApplication.SIGE.Params.Integracoes.CaminhoImportWPE);
            }
        }

        /// <summary>
        /// Método para ler os dados do ficheiro
        /// </summary>
        /// <param name="path">Caminho do ficheiro</param>
        private void LerDadosFicheiro(string path)
        {
            _headers = new List<string>();
            _dados = new List<string[]>();
            int linha = 1;
            // Any read error is passed on to the caller, so the later steps and the removal of
            // the file do not run on partial content.
            try
            {
                DTS.CSV.CSVReader csvreader = new DTS.CSV.CSVReader(path, ';', true, true);
                csvreader.Load();
                int nrColuns = 0;

                //Processar headers
                for (int i = 0; i < csvreader.CsvValues[0].Length; i++)
                {
                    if (csvreader.CsvValues[0][i] != null && csvreader.CsvValues[0][i] != "")
                    {
                        _headers.Add(csvreader.CsvValues[0][i].Trim());
                        nrColuns++;
                    }
                    else
                    {
                        // An empty header is kept only when the first data row has a value in that
                        // column. The placeholder name carries the index, e.g. column 3 becomes
                        // "Desconhecido3", so the column count stays in step with the data.
                        if ((csvreader.CsvValues[0][i] == "" || csvreader.CsvValues[0][i] == null) && csvreader.CsvValues[1][i] != "")
                        {
                            _headers.Add("Desconhecido" + i);
                            nrColuns++;
                        }
                    }
                }

                //Processar dados
                for (int i = 1; i < csvreader.CsvValues.Count; i++)
                {
                    int colunasAdd = 0;
                    string[] registo = new string[nrColuns];
                    for (int j = 0; j < nrColuns; j++)
                    {
                        // Rebuilds a field that spans several physical lines. When the cell after
                        // this column is null, the next physical rows are treated as continuation
                        // lines: their first cell is appended with a line break until a row whose
                        // second cell is not null. Then colunasAdd shifts the source index, so the
                        // rest of the columns are read from that last row.
                        registo[j] = csvreader.CsvValues[i][j - colunasAdd];
                        if (j + 1 < nrColuns && csvreader.CsvValues[i][j - colunasAdd + 1] == null)
                        {
                            bool repete = true;
                            while (repete)
                            {
                                // Advancing i here consumes the continuation rows, so the outer
                                // loop does not read them again as separate records.
                                i++;
                                registo[j] += Environment.NewLine + csvreader.CsvValues[i][0];
                                if (csvreader.CsvValues[i][1] != null) repete = false;
                            }
                            colunasAdd = j;
                        }
                    }

                    linha++;
                    _dados.Add(registo);
                }
                csvreader.Close();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Método para converter os dados para a lista que vai importar
        /// </summary>
        private void ConverteDados()
        {
            _listaImport = new UserRegistoImportList();
            foreach (string[] registo in _dados)
            {
                UserRegistoImport user = new UserRegistoImport();
                // Fields are located by header name. A missing header makes IndexOf return -1, and
                // ConverteDados has no catch. So a missing header or an unparsable number or date
                // ends Executar before the file is deleted.
                user.Processo = System.Convert.ToInt32(registo[_headers.IndexOf("CodigoColaborador")]);
                user.DataHora = System.Convert.ToDateTime(registo[_headers.IndexOf("DataHora")]);
                user.Local = registo[_headers.IndexOf("Local")];
                user.Observacoes = registo[_headers.IndexOf("Observacoes")];
                // Movement codes: "1" is In, "-2" is Invalido2, "9" is Desconhecido, and every
                // other value, empty included, is Out.
                if (registo[_headers.IndexOf("TipoMovimento")] == "1") user.TipoMovimento = AccessTypes.Entrada;
                else
                    if (registo[_headers.IndexOf("TipoMovimento")] == "-2") user.TipoMovimento = AccessTypes.SaidaAlmoco;
                    else
                        if (registo[_headers.IndexOf("TipoMovimento")] == "9") user.TipoMovimento = AccessTypes.EntradaAlmoco;
                        else user.TipoMovimento = AccessTypes.Saida;
                _listaImport.Add(user);
            }
        }

        /// <summary>
        /// Método para importar os registos para o SIGE
        /// </summary>
        private void ImportaRegistos()
        {
            ExceptionDispatchInfo falha = null;
            foreach (UserRegistoImport reg in _listaImport)
            {
                try
                {
                    QuabeLor.Business.ControloAcessos.AcessoLocalList List = new Business.ControloAcessos.AcessoLocalList(Sige3.Business.Sige3AppBase.Database);
                    QuabeLor.Business.Utilizadores.UtilizadorAcessoList listAcessos = new Business.Utilizadores.UtilizadorAcessoList(Sige3.Business.Sige3AppBase.Database);
                    QuabeLor.Business.Utilizadores.UtilizadorList Listu = new Business.Utilizadores.UtilizadorList(Sige3.Business.Sige3AppBase.Database);
                    QuabeLor.Business.ControloAcessos.AcessoLocal o_AcessoLocal = null;
                    QuabeLor.Business.ControloAcessos.AcessoPonto o_Acesso = null;
                    List.SelectAll();
                    bool encontrado = false;
                    QuabeLor.Business.Utilizadores.Utilizador _user = null;
                    // A missing employee is created under the same process number with a
                    // placeholder name. An existing one that is marked deleted is restored, so
                    // every record has a live user.
                    _user = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(reg.Processo, 0);
                    if (_user == null)
                    {
                        _user = new QuabeLor.Business.Utilizadores.Utilizador(Sige3.Business.Sige3AppBase.Database);
                        // InsertTemp comes before the fields are set, and Update then persists
                        // them. The same order is used for every new entity here.
                        _user.InsertTemp();
                        _user.Processo = reg.Processo;
                        _user.Nome = "Utilizador desconhecido";
                        _user.NomeCompleto = _user.Nome;
                        _user.deleted = Deleteds.NotDeleted;
                        _user.Update();
                    }
                    else
                    {
                        if (_user.deleted != Deleteds.NotDeleted)
                        {
                            _user.deleted = Deleteds.NotDeleted;
                            _user.Update();
                        }
                    }

                    //Procurar e criar local
                    for (int i = 0; i < List.Count; i++)
                    {
                        // The location name is compared ignoring case. If several locations match,
                        // the last one wins. A matching location with no access points leaves
                        // o_Acesso null.
                        if (List[i].Nome.ToLower() == reg.Local.ToLower())
                        {
                            o_AcessoLocal = new Business.ControloAcessos.AcessoLocal(Sige3.Business.Sige3AppBase.Database);
                            o_Acesso = null;
                            o_AcessoLocal = List[i];
                            if (o_AcessoLocal.AcessoPontos.Count > 0) o_Acesso = o_AcessoLocal.AcessoPontos[0];
                        }
                    }
                    // CriaLocal either adds a point to the location found above or creates both
                    // the location and a point. Afterwards point 0 always exists, and the next
                    // line relies on that.
                    if (o_Acesso == null) o_AcessoLocal = CriaLocal(o_AcessoLocal, reg.Local);
                    o_Acesso = o_AcessoLocal.AcessoPontos[0];

                    //Procurar registo de acesso
                    listAcessos.SelectByUtilizador(_user);
                    if (listAcessos.Count > 0)
                    {
                        for (int i = 0; i < listAcessos.Count; i++)
                        {
                            // A record counts as already imported only when the date-time is
                            // exactly equal and the location name is equal ignoring case, like the
                            // lookup above. A matching record that was deleted is restored instead
                            // of being inserted again.
                            if (listAcessos[i].Local != null && listAcessos[i].Data == reg.DataHora && listAcessos[i].Local.Nome.ToLower() == reg.Local.ToLower())
                            {
                                encontrado = true;
                                if (listAcessos[i].deleted != Deleteds.NotDeleted)
                                {
                                    listAcessos[i].deleted = Deleteds.NotDeleted;
                                    listAcessos[i].Update();
                                }
                            }
                        }
                    }

                    // Both the point and its location are stored by ID, taken from the objects
                    // resolved above.
                    if (!encontrado)
                    {
                        QuabeLor.Business.Utilizadores.UtilizadorAcesso novo = new QuabeLor.Business.Utilizadores.UtilizadorAcesso(Sige3.Business.Sige3AppBase.Database);
                        novo.InsertTemp();
                        novo.Utilizador = _user;
                        novo.Data = reg.DataHora;
                        novo.AcessoPonto = o_Acesso;
                        novo.InOut = reg.TipoMovimento;
                        novo.Obs = reg.Observacoes;
                        novo.refLocal = o_AcessoLocal.ID;
                        novo.refPontoAcesso = o_Acesso.AcessoPontoID;
                        novo.deleted = Deleteds.NotDeleted;
                        novo.Update();
                    }
                }
                catch (Exception ex)
                {
                    // A failing record does not stop the loop. The first failure is raised after
                    // the remaining records have been imported.
                    if (falha == null) falha = ExceptionDispatchInfo.Capture(ex);
                }
            }
            if (falha != null) falha.Throw();
        }

        /// <summary>
        /// Método para criar novo local de acesso
        /// </summary>
        /// <param name="_LocalAcesso">Objeto do tipo local de acesso</param>
        /// <param name="_nome">Nome do local</param>
        /// <returns>Local de acesso</returns>
        private QuabeLor.Business.ControloAcessos.AcessoLocal CriaLocal(QuabeLor.Business.ControloAcessos.AcessoLocal _LocalAcesso, string _nome)
        {
            QuabeLor.Business.ControloAcessos.AcessoPonto acessoPonto = new QuabeLor.Business.ControloAcessos.AcessoPonto(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            acessoPonto.InsertTemp();
            // A new point is named after its location, e.g. "Portaria" gives "Portaria - ponto
            // acesso".
            acessoPonto.Nome = _nome + " - ponto acesso";

            if (_LocalAcesso == null)
            {
                _LocalAcesso = new QuabeLor.Business.ControloAcessos.AcessoLocal(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                _LocalAcesso.InsertTemp();
                _LocalAcesso.Nome = _nome;
            }
            _LocalAcesso.AcessoPontos.Add(acessoPonto);
            _LocalAcesso.deleted = Deleteds.NotDeleted;
            _LocalAcesso.Update();

            // The link to the location is set only after the location's Update, so the location ID
            // is taken after the location has been saved.
            acessoPonto.refAcessoLocal = _LocalAcesso.ID;
            acessoPonto.deleted = Deleteds.NotDeleted;
            acessoPonto.Update();

            return _LocalAcesso;
        }
    }
}
