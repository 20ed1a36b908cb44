/*
 * Reads the first sheet of a legacy .xls workbook at FilePath with NPOI and turns each data row
 * into a student user, an optional guardian and up to four accompanying adults. Each adult is
 * linked to the student through an AcessosAcompanhados record that carries a kinship entry. Import
 * drives everything: it loads the workbook into the sheet and hssfwb fields, then walks rows 1 to
 * LastRowNum, reading cells by fixed column position through GetCellValueCoalesce. Each row runs
 * in its own transaction on Sige3AppBase.Database, committed when the row finishes and rolled back
 * when the row is skipped or an exception escapes. Progress goes out through OnProgress and
 * ReportProgress once per row, and per-row problems are written to a shared log file.
 */
using System;
using System.IO;
using System.Diagnostics;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Data;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Parentescos;
using QuabeLor.Forms;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Sige3.Business;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using QuabeLor;

namespace QuabeLor.Partners.ImportAcompanhantes
{
    /// <summary>
    /// FindIndex reads the sheet field, which only Import assigns, so it needs a prior Import; on a
    /// fresh instance sheet is null and FindIndex throws a NullReferenceException.
    /// </summary>
    public class ImportAcompanhantes
    {
        /// <summary>
        /// Static, so the log stream is opened once, when the type is first used, and every
        /// instance shares it. File.OpenWrite opens or creates the file in the application base
        /// directory and positions writing at its start.
        /// </summary>
        static FileStream errorFile = File.OpenWrite(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Erro_Import_Photos.log"));
        public string FilePath { get; set; }

        /// <summary>
        /// Each instance wraps the shared stream in its own writer. AutoFlush pushes every
        /// WriteLine to the file at once, so lines logged before an exception are already on disk
        /// when Import stops.
        /// </summary>
        private System.IO.TextWriter errorWriter = new StreamWriter(errorFile) { AutoFlush = true };

        /// <summary>
        /// Assigned by Import to the workbook's first sheet; FindIndex depends on it.
        /// </summary>
        NPOI.SS.UserModel.ISheet sheet = null;
        /// <summary>
        /// Still holds the parsed workbook after Import returns, although the file stream it was
        /// read from is closed by then.
        /// </summary>
        IWorkbook hssfwb;

        /// <summary>
        /// Invoked once per row with the percent, the current row number and LastRowNum, before the
        /// row is checked for null or read.
        /// </summary>
        public Sub<int, int, int> OnProgress;
        /// <summary>
        /// Optional listeners. ReportProgress and ReportError forward to them only when they are
        /// set, so leaving them null just drops the messages.
        /// </summary>
        public System.Action<int, string> OnReportProgress;
        public System.Action<int, string> OnReportError;

        /// <summary>
        /// Função que encontra o indice de uma determinada coluna.
        /// </summary>
        /// <param name="name">Nome da coluna a procurar.</param>
        /// <returns>O indice da coluna.</returns>
        public int FindIndex(string name)
        {
            // Compares header text in row 0 with the name after trimming and lowercasing both
            // sides, so " Nome " finds a header "NOME". List.FindIndex returns -1 when nothing
            // matches, and GetCellValueCoalesce turns that -1 into an empty string.
            return sheet.GetRow(0).Cells.FindIndex(p => p.StringCellValue.Trim().ToLower() == name.Trim().ToLower());
        }

        public bool CellIsFormatted(NPOI.SS.UserModel.ICell cell)
        {
            // The format string of the cell's style, for example "0.00" or "dd/mm/yyyy".
            string formatString = cell.CellStyle.GetDataFormatString();
            // Returns false only for the text format "@" and for the general format in the
            // spellings listed, including the Portuguese "Padrão". Any other format, such as
            // "0.00", counts as formatted. The comparison is exact and case-sensitive, so
            // "general" in lower case would count as formatted.
            return formatString != "@" && formatString != "General" && formatString != "Padrão" && formatString != "GENERAL";
        }
        /// <summary>
        /// Evento que regista a percentagem do progresso que está a decorrer na classe backgroundworker.
        /// </summary>
        /// <param name="percent">Variável que tem o progresso.</param>
        /// <param name="message">Variável com a mensagem a descrever o conteúdo de importação.</param>
        public void ReportProgress(int percent, string message)
        {
            // The null check makes a call without a listener do nothing. Import calls this once
            // per row, right after OnProgress.
            if (OnReportProgress != null)
                OnReportProgress(percent, message);
        }
        /// <summary>
        /// Evento que regista os erros na parte da importação.
        /// </summary>
        /// <param name="percet">Variável que guarda o módulo onde está a ser executada as linhas.</param>
        /// <param name="message">Variável com o erro da mensagem.</param>
        public void ReportError(int percet, string message)
        {
            // Follows the same optional-listener pattern as ReportProgress: nothing is sent while
            // OnReportError is unset.
            if (OnReportError != null)
                OnReportError(percet, message);
        }
        /// <summary>
        /// Vê o valor da célula.
        /// </summary>
        /// <param name="row">Linhas dos módulos.</param>
        /// <param name="index">Variável que guarda a linha correspondente ao parâmetro em questão.</param>
        /// <returns>Retorna o valor da célula.</returns>
        public string GetCellValueCoalesce(NPOI.SS.UserModel.IRow row, int index)
        {
            string val = "";
            // A negative index, such as the -1 that FindIndex gives for an unknown header, yields
            // an empty string instead of a failed cell lookup.
            if (index < 0)
                return val;
            // DataFormatter renders the value as the cell displays it, so a number formatted
            // "0.00" comes back as text like "12.50" rather than as the raw double.
            NPOI.SS.UserModel.DataFormatter formatter = new NPOI.SS.UserModel.DataFormatter();
            // CREATE_NULL_AS_BLANK overrides the workbook's RETURN_NULL_AND_BLANK policy for this
            // lookup. A missing cell becomes a blank cell and formats to an empty string instead
            // of null, and the emptiness checks in Import depend on that.
            NPOI.SS.UserModel.ICell cell = row.GetCell(index, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK);
            return formatter.FormatCellValue(cell);
        }
        /// <summary>
        /// Evento que faz a importação dos alunos.
        /// </summary>
        public Result Import()
        {
            try
            {
                // The using block closes the file as soon as HSSFWorkbook has parsed it. HSSF
                // reads only the older .xls format: an .xlsx file makes it throw, and the catch
                // block turns that into a specific message.
                using (FileStream file = new FileStream(this.FilePath, FileMode.Open, FileAccess.Read))
                {
                    hssfwb = new HSSFWorkbook(file);
                }
                // Sets the workbook-wide default for missing cells. GetCellValueCoalesce passes
                // its own policy, so the reads in this method do not rely on it.
                hssfwb.MissingCellPolicy = MissingCellPolicy.RETURN_NULL_AND_BLANK;
                // Only the first sheet is imported; any other sheets are ignored.
                sheet = hssfwb.GetSheetAt(0);
                // LastRowNum is zero-based, so a value below 1 means the sheet has at most the
                // header row. The import then reports success without touching the database.
                if (sheet.LastRowNum < 1)
                {
                    return Result.NewOk();
                }
                else
                {
                    // These are zero-based column positions, fixed rather than looked up by
                    // header. Column 1 (NumeroCCAluno) is read as the student's name and column 2
                    // (NumeroCCPai) as the student's BI. Columns 5, 6 and 7 hold the guardian's
                    // name, BI and kinship name. Each accompanier takes a block of name, BI and
                    // kinship that starts at column 9, 13, 17 or 21.
                    int NumeroCCAluno = 1;
                    int NumeroCCPai = 2;
                    int NomeMae=5;
                    int NumeroCCMae = 6;
                    int NomePai = 7;
                    int NomeAcomp1 = 9;
                    int NumeroCCAcomp1 = 10;
                    int ParentescoAcomp1 = 11;
                    int NomeAcomp2 = 13;
                    int NumeroCCAcomp2 = 14;
                    int ParentescoAcomp2 = 15;
                    int NomeAcomp3 = 17;
                    int NumeroCCAcomp3 = 18;
                    int ParentescoAcomp3 = 19;
                    int NomeAcomp4 = 21;
                    int NumeroCCAcomp4 = 22;
                    int ParentescoAcomp4 = 23;
                    // Columns 25 to 28 are not stored as separate fields. Their text is joined
                    // into the Observacoes of every user that the row creates or updates.
                    int Pai = 25;
                    int Mae = 26;
                    int AcompanhanteP4 = 27;
                    int AcompanhanteR4 = 28;
                    // Row 0 is the header, so data starts at row 1. The bound is inclusive because
                    // LastRowNum is the index of the last row, not a count.
                    for (int rowNum = 1; rowNum <= sheet.LastRowNum; rowNum++)
                    {
                        /** Starting database transaction */
                        Sige3AppBase.Database.StartTransaction();

                        // The percent is truncated. With LastRowNum 3, row 1 gives 33, row 2 gives
                        // 66 and row 3 gives 100. LastRowNum is at least 1 inside this loop, so
                        // the divisor is never zero.
                        int percent = (int)((double)rowNum / (double)sheet.LastRowNum * 100);
                        if (OnProgress != null)
                        {
                            OnProgress(percent, rowNum, sheet.LastRowNum);
                        }
                        ReportProgress(percent, "Importação de acompanhantes");

                        // Rows that were never written in the file come back null. Like every
                        // other early exit in this loop, this one rolls back first, so each pass
                        // ends with exactly one Rollback or Commit.
                        if (sheet.GetRow(rowNum) == null)
                        {
                            Sige3AppBase.Database.Rollback();
                            continue;
                        }
                        NPOI.SS.UserModel.IRow row = sheet.GetRow(rowNum);
                        // Every cell is read as display text, and a blank or missing cell comes
                        // back as an empty string. The checks below treat an empty string as "not
                        // provided".
                        string nomeAluno = GetCellValueCoalesce(row, NumeroCCAluno);
                        string NumeroCCPaiS = GetCellValueCoalesce(row, NumeroCCPai);
                        string NomeMaeS = GetCellValueCoalesce(row, NomeMae);
                        string NumeroCCMaeS = GetCellValueCoalesce(row, NumeroCCMae);
                        string NomePaiS = GetCellValueCoalesce(row, NomePai);
                        string NomeAcomp1S = GetCellValueCoalesce(row, NomeAcomp1);
                        string NumeroCCAcomp1S = GetCellValueCoalesce(row, NumeroCCAcomp1);
                        string ParentescoAcomp1AS = GetCellValueCoalesce(row, ParentescoAcomp1);
                        string NomeAcomp2S = GetCellValueCoalesce(row, NomeAcomp2);
                        string NumeroCCAcomp2S = GetCellValueCoalesce(row, NumeroCCAcomp2);
                        string ParentescoAcomp2AS = GetCellValueCoalesce(row, ParentescoAcomp2);
                        string NomeAcomp3S = GetCellValueCoalesce(row, NomeAcomp3);
                        string NumeroCCAcomp3S = GetCellValueCoalesce(row, NumeroCCAcomp3);
                        string ParentescoAcomp3AS = GetCellValueCoalesce(row, ParentescoAcomp3);
                        string NomeAcomp4S = GetCellValueCoalesce(row, NomeAcomp4);
                        string NumeroCCAcomp4S = GetCellValueCoalesce(row, NumeroCCAcomp4);
                        string ParentescoAcomp4AS = GetCellValueCoalesce(row, ParentescoAcomp4);
                        string PaiS = GetCellValueCoalesce(row, Pai);
                        string MaeS = GetCellValueCoalesce(row, Mae);
                        string AcompanhanteP4S = GetCellValueCoalesce(row, AcompanhanteP4);
                        string AcompanhanteR4S = GetCellValueCoalesce(row, AcompanhanteR4);
                        // This order fixes the order inside Observacoes. For example, the values
                        // "a", "", "c", "" join to "a,,c,".
                        string[] obs = { PaiS, MaeS, AcompanhanteP4S, AcompanhanteR4S };

                        // A row without a student name is logged and dropped, and nothing from it
                        // is saved.
                        if (nomeAluno == "") { errorWriter.WriteLine("Aluno  é nulo."); Sige3AppBase.Database.Rollback(); continue; }

                        // Looks up an existing student by BI, so re-importing the same sheet
                        // updates users instead of adding them again. An empty BI always takes the
                        // new-user branch, even when the lookup returned a user, so each row
                        // without a BI creates a fresh student.
                        Utilizador aluno = Utilizador.GetByBi(Sige3AppBase.Database, NumeroCCPaiS);
                        if (aluno == null || NumeroCCPaiS == "")
                        {
                            aluno = new Utilizador(Sige3AppBase.Database);
                            // A new user gets the number after the maximum that
                            // UtilizadorMaxProcesso reports. Every new user in a row calls it
                            // again.
                            aluno.Processo = (long)Sige3AppBase.Database.PropertiesProvider.UtilizadorMaxProcesso() + 1;
                        }
                        // These fields are overwritten on existing users too, so the sheet's
                        // values replace what was stored.
                        aluno.Nome = nomeAluno;
                        aluno.NomeCompleto = nomeAluno;
                        aluno.BI = NumeroCCPaiS;
                        aluno.Tipo = UtilizadorTipos.Aluno;
                        aluno.refEscalao = Gestor.Params.EscalaoDefaultID;
                        // EncEducacao stores the guardian's name from column 5 as plain text on
                        // the student.
                        aluno.EncEducacao = NomeMaeS;
                        aluno.Observacoes = string.Join(",", obs);

                        // A zero return is treated as a failed save. The error is logged with the
                        // BI and the whole row is rolled back, so no adult gets linked to an
                        // unsaved student.
                        if (aluno.UpdateOrInsert() == 0)
                        {
                            errorWriter.WriteLine(aluno.ErrorMsg() + " Aluno NumeroCC = " + NumeroCCPaiS);
                            Sige3AppBase.Database.Rollback();
                            continue;
                        }

                        // Runs only after a successful save. The group is attached to the
                        // in-memory user, and the Update call writes the membership.
                        UtilizadorGrupo grupoAluno = UtilizadorGrupo.AddDefaultUserGroup(aluno.Tipo, "Aluno");
                        aluno.Grupos.AddGrupo(grupoAluno);
                        aluno.Update();

                        // The guardian block runs only when a guardian name is given. Its lookup
                        // and new-user rules mirror the student's, keyed by the BI in column 6.
                        if (NomeMaeS != "")
                        {
                            Utilizador enc = Utilizador.GetByBi(Sige3AppBase.Database, NumeroCCMaeS);
                            if (enc == null || NumeroCCMaeS == "")
                            {
                                enc = new Utilizador(Sige3AppBase.Database);
                                enc.Processo = (long)Sige3AppBase.Database.PropertiesProvider.UtilizadorMaxProcesso() + 1;
                            }
                            enc.Nome = NomeMaeS;
                            enc.NomeCompleto = NomeMaeS;
                            enc.BI = NumeroCCMaeS;
                            // Guardians are stored with type Encarregado and join the "Encarregado
                            // de Educação" group.
                            enc.Tipo = UtilizadorTipos.Encarregado;
                            enc.refEscalao = Gestor.Params.EscalaoDefaultID;
                            enc.Observacoes = string.Join(",", obs);

                            // The return value is not checked here; the ID test below decides
                            // success instead.
                            enc.UpdateOrInsert();

                            // An ID of 0 after UpdateOrInsert means the guardian was not saved.
                            // The group and link are then skipped for this guardian.
                            if (enc.ID == 0) errorWriter.WriteLine(aluno.ErrorMsg() + " Encarregado NumeroCC = " + NumeroCCMaeS);
                            else
                            {

                            UtilizadorGrupo grupo = UtilizadorGrupo.AddDefaultUserGroup(enc.Tipo, "Encarregado de Educação");
                            enc.Grupos.AddGrupo(grupo);
                            enc.Update();

                            //add acesso a tabela acessos
                            DateTime now = Sige3AppBase.Now;
                            // If the student's AdultosAutorizados already holds a record for this
                            // adult's ID, no new link is made, so importing the same row twice
                            // does not duplicate the pair.
                            AcessosAcompanhados acAux = aluno.AdultosAutorizados.Find(p => p.refUtilizadorAcompanhante == enc.ID);
                            if (acAux == null)
                            {
                                var ac = new AcessosAcompanhados(Sige3AppBase.Database);
                                // Kinship is resolved by the name in column 7. GetByName returning
                                // 0 is taken as "not found", and a Parentesco with that name is
                                // then inserted and used for the link.
                                long idp = QuabeLor.Business.Parentescos.Parentesco.GetByName(NomePaiS);
                                if (idp == 0)
                                {
                                    var pp = new QuabeLor.Business.Parentescos.Parentesco(Sige3AppBase.Database);
                                    pp.Nome = NomePaiS;
                                    pp.Insert();
                                    ac.refParentesco = pp.ID;
                                }
                                else
                                {
                                    ac.refParentesco = idp;
                                }

                                // The link stores the student as the accompanied user and the
                                // adult as the accompanier. Insert saves it inside the row's
                                // transaction.
                                ac.UtilizadorAcompanhado = aluno;
                                ac.UtilizadorAcompanhante = enc;
                                ac.Insert();
                            }
                            }
                        }
                        // Accompanier 1 follows the guardian's pattern using columns 9 to 11. It
                        // is stored with type Encarregado and joins the group "Acompanhante". Its
                        // kinship comes from its own column 11 rather than column 7.
                        if (NomeAcomp1S != "")
                        {
                            Utilizador utAcompanhante1 = Utilizador.GetByBi(Sige3AppBase.Database, NumeroCCAcomp1S);
                            if (utAcompanhante1 == null || NumeroCCAcomp1S == "")
                            {
                                utAcompanhante1 = new Utilizador(Sige3AppBase.Database);
                                utAcompanhante1.Processo = (long)Sige3AppBase.Database.PropertiesProvider.UtilizadorMaxProcesso() + 1;
                            }
                            utAcompanhante1.Nome = NomeAcomp1S;
                            utAcompanhante1.NomeCompleto = NomeAcomp1S;
                            utAcompanhante1.BI = NumeroCCAcomp1S;
                            utAcompanhante1.Tipo = UtilizadorTipos.Encarregado;
                            utAcompanhante1.refEscalao = Gestor.Params.EscalaoDefaultID;
                            utAcompanhante1.Observacoes = string.Join(",", obs);

                            utAcompanhante1.UpdateOrInsert();

                            // As with the guardian, an ID of 0 means the save failed. This adult
                            // is logged and skipped, while the rest of the row continues and is
                            // committed.
                            if (utAcompanhante1.ID == 0) errorWriter.WriteLine(aluno.ErrorMsg() + " Encarregado NumeroCC = " + NumeroCCAcomp1S);
                            else
                            {

                            UtilizadorGrupo grupo = UtilizadorGrupo.AddDefaultUserGroup(utAcompanhante1.Tipo, "Acompanhante");
                            utAcompanhante1.Grupos.AddGrupo(grupo);
                            utAcompanhante1.Update();

                            // add acesso a tabela acessos
                            DateTime now = Sige3AppBase.Now;
                            // This is the same duplicate-link check as for the guardian, keyed on
                            // this adult's ID.
                            AcessosAcompanhados acAux = aluno.AdultosAutorizados.Find(p => p.refUtilizadorAcompanhante == utAcompanhante1.ID);
                            if (acAux == null)
                            {
                                var ac = new AcessosAcompanhados(Sige3AppBase.Database);
                                // The kinship name comes from column 11, and an unknown name
                                // creates a new Parentesco.
                                long idp = QuabeLor.Business.Parentescos.Parentesco.GetByName(ParentescoAcomp1AS);
                                if (idp == 0)
                                {
                                    var pp = new QuabeLor.Business.Parentescos.Parentesco(Sige3AppBase.Database);
                                    pp.Nome = ParentescoAcomp1AS;
                                    pp.Insert();
                                    ac.refParentesco = pp.ID;
                                }
                                else
                                {
                                    ac.refParentesco = idp;
                                }

                                ac.UtilizadorAcompanhado = aluno;
                                ac.UtilizadorAcompanhante = utAcompanhante1;
                                ac.Insert();
                            }
                            }
                        }
                        // Accompanier 2 uses columns 13 to 15 and is otherwise handled exactly
                        // like accompanier 1.
                        if (NomeAcomp2S != "")
                        {
                            Utilizador utAcompanhante2 = Utilizador.GetByBi(Sige3AppBase.Database, NumeroCCAcomp2S);
                            if (utAcompanhante2 == null || NumeroCCAcomp2S == "")
                            {
                                utAcompanhante2 = new Utilizador(Sige3AppBase.Database);
                                utAcompanhante2.Processo = (long)Sige3AppBase.Database.PropertiesProvider.UtilizadorMaxProcesso() + 1;
                            }
                            utAcompanhante2.Nome = NomeAcomp2S;
                            utAcompanhante2.NomeCompleto = NomeAcomp2S;
                            utAcompanhante2.BI = NumeroCCAcomp2S;
                            utAcompanhante2.Tipo = UtilizadorTipos.Encarregado;
                            utAcompanhante2.refEscalao = Gestor.Params.EscalaoDefaultID;
                            utAcompanhante2.Observacoes = string.Join(",", obs);

                            utAcompanhante2.UpdateOrInsert();

                            // A failure is logged with the Acompanhante2 label, and the student
                            // and the other adults are still committed.
                            if (utAcompanhante2.ID == 0) errorWriter.WriteLine(aluno.ErrorMsg() + " Acompanhante2 NumeroCC = " + NumeroCCAcomp2S);
                            else
                            {

                            UtilizadorGrupo grupo = UtilizadorGrupo.AddDefaultUserGroup(utAcompanhante2.Tipo, "Acompanhante");
                            utAcompanhante2.Grupos.AddGrupo(grupo);
                            utAcompanhante2.Update();

                            // add acesso a tabela acessos
                            DateTime now = Sige3AppBase.Now;
                            AcessosAcompanhados acAux = aluno.AdultosAutorizados.Find(p => p.refUtilizadorAcompanhante == utAcompanhante2.ID);
                            if (acAux == null)
                            {
                                var ac = new AcessosAcompanhados(Sige3AppBase.Database);
                                long idp = QuabeLor.Business.Parentescos.Parentesco.GetByName(ParentescoAcomp2AS);
                                if (idp == 0)
                                {
                                    var pp = new QuabeLor.Business.Parentescos.Parentesco(Sige3AppBase.Database);
                                    pp.Nome = ParentescoAcomp2AS;
                                    pp.Insert();
                                    ac.refParentesco = pp.ID;
                                }
                                else
                                {
                                    ac.refParentesco = idp;
                                }

                                ac.UtilizadorAcompanhado = aluno;
                                ac.UtilizadorAcompanhante = utAcompanhante2;
                                ac.Insert();
                            }
                            }
                        }


                        // Accompanier 3 uses columns 17 to 19, with the same group, type and link
                        // rules.
                        if (NomeAcomp3S != "")
                        {
                            Utilizador utAcompanhante3 = Utilizador.GetByBi(Sige3AppBase.Database, NumeroCCAcomp3S);
                            if (utAcompanhante3 == null || NumeroCCAcomp3S == "")
                            {
                                utAcompanhante3 = new Utilizador(Sige3AppBase.Database);
                                utAcompanhante3.Processo = (long)Sige3AppBase.Database.PropertiesProvider.UtilizadorMaxProcesso() + 1;
                            }
                            utAcompanhante3.Nome = NomeAcomp3S;
                            utAcompanhante3.NomeCompleto = NomeAcomp3S;
                            utAcompanhante3.BI = NumeroCCAcomp3S;
                            utAcompanhante3.Tipo = UtilizadorTipos.Encarregado;
                            utAcompanhante3.refEscalao = Gestor.Params.EscalaoDefaultID;
                            utAcompanhante3.Observacoes = string.Join(",", obs);

                            utAcompanhante3.UpdateOrInsert();

                            // A failed save is logged with the Acompanhante3 label; only this
                            // adult's group and link are skipped.
                            if (utAcompanhante3.ID == 0) errorWriter.WriteLine(aluno.ErrorMsg() + " Acompanhante3 NumeroCC = " + NumeroCCAcomp3S);
                            else
                            {

                            UtilizadorGrupo grupo = UtilizadorGrupo.AddDefaultUserGroup(utAcompanhante3.Tipo, "Acompanhante");
                            utAcompanhante3.Grupos.AddGrupo(grupo);
                            utAcompanhante3.Update();

                            // add acesso a tabela acessos
                            DateTime now = Sige3AppBase.Now;
                            AcessosAcompanhados acAux = aluno.AdultosAutorizados.Find(p => p.refUtilizadorAcompanhante == utAcompanhante3.ID);
                            if (acAux == null)
                            {
                                var ac = new AcessosAcompanhados(Sige3AppBase.Database);
                                long idp = QuabeLor.Business.Parentescos.Parentesco.GetByName(ParentescoAcomp3AS);
                                if (idp == 0)
                                {
                                    var pp = new QuabeLor.Business.Parentescos.Parentesco(Sige3AppBase.Database);
                                    pp.Nome = ParentescoAcomp3AS;
                                    pp.Insert();
                                    ac.refParentesco = pp.ID;
                                }
                                else
                                {
                                    ac.refParentesco = idp;
                                }

                                ac.UtilizadorAcompanhado = aluno;
                                ac.UtilizadorAcompanhante = utAcompanhante3;
                                ac.Insert();
                            }
                            }
                        }
                        // Accompanier 4 uses columns 21 to 23, the last block before the
                        // observation columns.
                        if (NomeAcomp4S != "")
                        {
                            Utilizador utAcompanhante4 = Utilizador.GetByBi(Sige3AppBase.Database, NumeroCCAcomp4S);
                            if (utAcompanhante4 == null || NumeroCCAcomp4S == "")
                            {
                                utAcompanhante4 = new Utilizador(Sige3AppBase.Database);
                                utAcompanhante4.Processo = (long)Sige3AppBase.Database.PropertiesProvider.UtilizadorMaxProcesso() + 1;
                            }
                            utAcompanhante4.Nome = NomeAcomp4S;
                            utAcompanhante4.NomeCompleto = NomeAcomp4S;
                            utAcompanhante4.BI = NumeroCCAcomp4S;
                            utAcompanhante4.Tipo = UtilizadorTipos.Encarregado;
                            utAcompanhante4.refEscalao = Gestor.Params.EscalaoDefaultID;
                            utAcompanhante4.Observacoes = string.Join(",", obs);

                            utAcompanhante4.UpdateOrInsert();

                            // A failed save is logged with the Acompanhante4 label; only this
                            // adult's group and link are skipped.
                            if (utAcompanhante4.ID == 0) errorWriter.WriteLine(aluno.ErrorMsg() + " Acompanhante4 NumeroCC = " + NumeroCCAcomp4S);
                            else
                            {

                            UtilizadorGrupo grupo = UtilizadorGrupo.AddDefaultUserGroup(utAcompanhante4.Tipo, "Acompanhante");
                            utAcompanhante4.Grupos.AddGrupo(grupo);
                            utAcompanhante4.Update();

                            // add acesso a tabela acessos
                            DateTime now = Sige3AppBase.Now;
                            AcessosAcompanhados acAux = aluno.AdultosAutorizados.Find(p => p.refUtilizadorAcompanhante == utAcompanhante4.ID);
                            if (acAux == null)
                            {
                                var ac = new AcessosAcompanhados(Sige3AppBase.Database);
                                long idp = QuabeLor.Business.Parentescos.Parentesco.GetByName(ParentescoAcomp4AS);
                                if (idp == 0)
                                {
                                    var pp = new QuabeLor.Business.Parentescos.Parentesco(Sige3AppBase.Database);
                                    pp.Nome = ParentescoAcomp4AS;
                                    pp.Insert();
                                    ac.refParentesco = pp.ID;
                                }
                                else
                                {
                                    ac.refParentesco = idp;
                                }

                                ac.UtilizadorAcompanhado = aluno;
                                ac.UtilizadorAcompanhante = utAcompanhante4;
                                ac.Insert();
                            }
                            }
                        }
                        // Reached only when no step threw. It commits the row's student, groups,
                        // adults, kinships and links together. Rows committed earlier stay
                        // committed even if a later row fails.
                        Sige3AppBase.Database.Commit();
                    }

                }
                return Result.NewOk();
            }
            catch (Exception ex)
            {
                // Rolls back only the row in progress. The loop is abandoned here, so no rows
                // after the failing one are imported.
                Sige3AppBase.Database.Rollback();
                // The application log gets the full exception text, including the stack trace,
                // while the import log below gets only the message.
                QuabeLor.Applications.MioApplicationBase.Log("ImportAcompanhantes.Import:" + ex, EventLogEntryType.Error);
                errorWriter.WriteLine(ex.Message);
                // Known failures are recognised by substring in the exception message. One is
                // NPOI's message for an .xlsx file; the other is the Portuguese file-access text
                // shown when the sheet is still open elsewhere.
                if (ex.Message.Contains("The supplied data appears to be in the Office 2007+ XML."))
                {
                    return Result.Error("Erro na importação - Ficheiro excel inválido. Ficheiros do tipo \".xlsx\" não são suportados, deve importar um ficheiro do tipo \".xls\".");
                }
                else if (ex.Message.Contains("O processo não pode aceder ao ficheiro"))
                {
                    return Result.Error("Erro na importação - Tem de fechar a folha de excel para realizar a importação.");
                }
                else
                {
                    // Any other failure returns a generic message, and the details are only in the
                    // logs.
                    return Result.Error("Erro na importação.");
                }
            }
        }
    }
}
