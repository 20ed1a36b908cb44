/*
 * Exports user access records whose access point is in the configured export list to a
 * semicolon-separated file at the configured WPE export path. Run creates an instance and calls
 * Executar, which stops when no export points are configured. Otherwise it loads the records, then
 * CriaListaRegistos turns them into export records, then ExportaRegistos writes them. That order
 * matters because each step reads the fields the step before it filled: _terminais, then
 * _listaOrigem, then _listaExport.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.WPE;

namespace QuabeLor.Partners.WPE
{
    public class AutoExportWpe
    {
        #region Variaveis

        private UserRegistoExportList _listaExport;
        private Business.Utilizadores.UtilizadorAcessoList _listaOrigem;
        /// <summary>
        /// Access point identifiers read from the parameters in Executar; CriaListaRegistos keeps
        /// only records whose point appears here.
        /// </summary>
        private List<long> _terminais;

        #endregion

        public AutoExportWpe()
        {

        }

        /// <summary>
        /// Entry point for the automatic export; each call works on a new instance, so no list is
        /// kept between runs.
        /// </summary>
        public static void Run()
        {
            AutoExportWpe autoexportWpe = new AutoExportWpe();
            autoexportWpe.Executar();
        }

        private void Executar()
        {
            //Obtém lista com os locais de exportação
            _terminais = CalteviaApplication.SIGE.Params.Integracoes.LocaisExportacao;

            //se a lista do locais não tiver nenhum elemento, não prossegue com a exportação
            if (_terminais.Count == 0)
                return;

            //cria nova lista de acessos, e carrega apenas os que têm it a 1
            _listaOrigem = new Business.Utilizadores.UtilizadorAcessoList(Sige3.Business.Sige3AppBase.Database);
            // Must run before CriaListaRegistos, which iterates the loaded records.
            _listaOrigem.SelectAcessoUtilizadoresIn();

            CriaListaRegistos();
            ExportaRegistos(this._listaExport);
        }

        private void CriaListaRegistos()
        {
            _listaExport = new UserRegistoExportList();
            // With _terminais {3, 7}, a record at access point 5 gets IndexOf -1 and is skipped,
            // while one at 7 is exported.
            foreach (Business.Utilizadores.UtilizadorAcesso ua in _listaOrigem)
            {
                //filtra apenas os utilizadores que têm associado um local de exportação
                if (_terminais.IndexOf(ua.refPontoAcesso) != -1)
                {
                    UserRegistoExport tmpRegisto = new UserRegistoExport();
                    // A record whose user reference gives an empty string is exported with code
                    // 99999999 instead.
                    if (!String.IsNullOrEmpty(ua.refUtilizador.ToString()))
                        tmpRegisto.Codigo = ua.refUtilizador;
                    else
                        tmpRegisto.Codigo = 99999999;
                    tmpRegisto.DataRegisto = ua.Data;

                    _listaExport.AddRegisto(tmpRegisto);

                    
                }
            }
        }

        public void ExportaRegistos(UserRegistoExportList items)
        {
            String path = "";

            if (!String.IsNullOrEmpty(CalteviaApplication.SIGE.Params.Integracoes.CaminhoExportWPE))
            {
                int pos = 0;
                // The folder is the text before the last backslash: "C:\exp\wpe.csv" gives
                // "C:\exp". With no backslash, path stays "" and the file is not written.
                if (CalteviaApplication.SIGE.Params.Integracoes.CaminhoExportWPE != null && (pos = CalteviaApplication.SIGE.Params.Integracoes.CaminhoExportWPE.LastIndexOf('\\')) > -1)
                    path = CalteviaApplication.SIGE.Params.Integracoes.CaminhoExportWPE.Substring(0, pos);

                String str = CriarCSV(items);
                // When the folder does not exist, nothing is written and no error is raised.
                if (Directory.Exists(path) && CalteviaApplication.SIGE.Params.Integracoes.CaminhoExportWPE != null)
                    SaveFile(str, CalteviaApplication.SIGE.Params.Integracoes.CaminhoExportWPE);
            }
        }


        private static void SaveFile(String str, String filePath)
        {
            // Any existing file is deleted first, so each run replaces the previous export.
            if (File.Exists(filePath))
                File.Delete(filePath);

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
            String fieldNames = "Codigocolaborador" + fieldDelimiter.ToString()
                       + "DataHora" + fieldDelimiter.ToString()
                       + Environment.NewLine;

            // A newline goes before every row except the first, because content holds only rows
            // until the header is added.
            for (int i = 0; i < list.Count; i++)
            {
                //colocar virgula entre os registos
                if (content.Length > 0)
                    content.Append(Environment.NewLine);

                linha = new StringBuilder();


                String str = null;

                
                // Each row is the code, a semicolon, the date quoted using its default string
                // form, and a trailing semicolon. Records (12, d1) and (34, d2) give the rows
                // 12;"d1"; and 34;"d2"; with no newline after the last.
                str = list[i].Codigo + fieldDelimiter.ToString()
                        + "\"" + list[i].DataRegisto + "\"" + fieldDelimiter.ToString();

                content.Append(str);
                

            }

            // The header already ends with a newline, so inserting it after the loop puts it
            // directly before the first row.
            content.Insert(0, fieldNames);
            return content.ToString();
        }
    }

}
