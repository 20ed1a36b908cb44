/*
 * Imports students from the E360 web services into the local database for the active school year.
 * Start walks every local establishment and asks the codes service for that school's student
 * numbers. For each number it fetches the student's details and creates or updates the matching
 * user, then the parent data, class memberships and, optionally, the weekly schedule. The helpers
 * share cached lists of classes, cycles, teaching regimes and establishments held in fields, and
 * they add any record they create so later students reuse it. Rejected responses and per-student
 * exceptions are logged and skipped, and progress goes out through the two events.
 */
using CalteviaConv = QuabeLor.MioConv;
using CalteviaApplicationBase = QuabeLor.Business.CalteviaApplication;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using QuabeLor.Partners.E360ListStudentCodes;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Partners.E360ListStudentDetails;
using System.Net;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Disciplinas;
using System.Windows.Forms;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.RegimeEnsinos;
using QuabeLor.Business.Salas;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Forms;

namespace QuabeLor.Partners.E360
{
    /// <summary>
    /// Holds the state of one import run: event subscribers, cached lookup lists and the progress
    /// counter. Start must run first, because it fills the establishment list that the helpers
    /// search.
    /// </summary>
    public class E360ImportUsers
    {
        const SslProtocols _Tls12 = SslProtocols.Tls12;
        const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

        /// <summary>
        /// Raised with a message and a percentage. Establishment-level messages always pass 0, and
        /// per-student messages pass the value computed by updateProgess.
        /// </summary>
        public event Sub<string, int> OnProgress;
        /// <summary>
        /// Raised with each establishment's name before its student codes are requested.
        /// </summary>
        public event Sub<string> OnProgressEstabelecimento;

        /// <summary>
        /// Reloaded for every establishment whose code list succeeds. GetRegime reads it and
        /// appends any regime it creates.
        /// </summary>
        RegimeEnsinoList RegimesList;
        /// <summary>
        /// Filled by Start. GetEstabelecimento searches it, so ImportTurmas and ImportHorarios only
        /// give results after Start has run.
        /// </summary>
        EstablecimentoList EstablecimentosList;
        /// <summary>
        /// Number of students handled in the current establishment. It is reset to 0 before each
        /// code list and read by updateProgess.
        /// </summary>
        int index;

        /// <summary>
        /// Loaded once when the object is built and shared by every student in the run.
        /// ImportTurmas and the cycle helpers append the records they create, so a second student
        /// in the same class finds the first one's record.
        /// </summary>
        TurmaList turmas = TurmaList.GetAll();
        TurmaCicloList ciclos = TurmaCicloList.GetAll();

        /// <summary>
        /// importHorario turns the schedule import on or off, and importRegrasAcesso turns the
        /// access flags on or off. Every path that does not throw ends with the final message box
        /// and returns true.
        /// </summary>
        public bool Start(bool importHorario = true, bool importRegrasAcesso = true)
        {
            // When no scheduled task has this key, taskLog is null and every schedule-log write
            // below is skipped.
            var taskLog = ScheduleTasks.GetByChave(Sige3AppBase.Database, "ImportacaoE360");
            if (taskLog != null)
            {
                Business.Schedule.ScheduleLog.Log( Business.Schedule.ScheduleLogTipo.Normal , taskLog, taskLog.Nome, "Importação E360 > Início");
                Business.Schedule.ScheduleLog.Log(Business.Schedule.ScheduleLogTipo.Normal, taskLog, taskLog.Nome,"Operador > " + Sige3AppBase.Info.Operator.Nome);
            }

            // ServicePointManager settings are process-wide, so they apply to every later HTTP
            // request in the application. The callback accepts a server certificate only when the
            // SSL policy reports no errors.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((sender, certificate, chain, errors) => errors == SslPolicyErrors.None);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Both proxies share the base URL, credentials, profile and username, and differ only
            // in the path suffix.
            E360ListStudentCodes.E360ListStudent codesProxy = new E360ListStudentCodes.E360ListStudent();
            codesProxy.Url = CalteviaApplicationBase.SIGE.Params.Integracoes.UrlE360 + "/listStudentCodes";
            codesProxy.Credentials = new NetworkCredential(CalteviaApplicationBase.SIGE.Params.Integracoes.UserNameE360, CalteviaApplicationBase.SIGE.Params.Integracoes.PasswordE360);
            codesProxy.PreAuthenticate = true;
            codesProxy.InputHeader = new E360ListStudentCodes.HeaderMessage();
            codesProxy.InputHeader.profile = CalteviaApplicationBase.SIGE.Params.Integracoes.PerfilE360;
            codesProxy.InputHeader.username = CalteviaApplicationBase.SIGE.Params.Integracoes.UserNameE360;

            E360ListStudentDetails.E360StudentDetails detailsProxy = new E360ListStudentDetails.E360StudentDetails();
            detailsProxy.Url = CalteviaApplicationBase.SIGE.Params.Integracoes.UrlE360 + "/studentDetails";
            detailsProxy.Credentials = new NetworkCredential(CalteviaApplicationBase.SIGE.Params.Integracoes.UserNameE360, CalteviaApplicationBase.SIGE.Params.Integracoes.PasswordE360);
            detailsProxy.PreAuthenticate = true;
            detailsProxy.InputHeader = new E360ListStudentDetails.HeaderMessage();
            detailsProxy.InputHeader.profile = CalteviaApplicationBase.SIGE.Params.Integracoes.PerfilE360;
            detailsProxy.InputHeader.username = CalteviaApplicationBase.SIGE.Params.Integracoes.UserNameE360;

            // The active school year is set globally before any request. Its Nome is sent as
            // AnoLetivo, and its ID is stamped on the classes and schedules created later.
            Sige3AppBase.AnoLectivo = QuabeLor.Business.NotasFaltas.AnoLectivo.GetActivo();

            QuabeLor.Partners.E360ListStudentCodes.ListarCodigosAlunosDadosPesquisa d = null; 

               var escola = QuabeLor.Business.Config.Escola.Get( null ); 
            long e360CodigoEscola = 0;
            // If CodigoEscolar is not numeric, TryParse leaves 0, and that 0 is sent as
            // CodigoAgrupamento in every details request.
            long.TryParse( escola.CodigoEscolar, out e360CodigoEscola );
            EstablecimentosList = EstablecimentoList.GetAll();
            foreach (Establecimento establecimento in this.EstablecimentosList)
            {
                if (OnProgressEstabelecimento != null)
                    OnProgressEstabelecimento(establecimento.Nome);

                // One search per establishment. The group code comes from the integration
                // parameters, and the school code is the establishment's IDMISI.
                d = new ListarCodigosAlunosDadosPesquisa()
                {
                    AnoLetivo = Sige3AppBase.AnoLectivo.Nome,
                    CodigoAgrupamento = MioConv.StrToLong(CalteviaApplicationBase.SIGE.Params.Integracoes.CodigoAgrupamento),
                    CodigoEscolaSpecified = true,
                    CodigoEscola = establecimento.IDMISI
                    
                };

                 // This call sits outside the per-student try, so an exception here leaves Start
                 // and ends the whole run.
                 QuabeLor.Partners.E360ListStudentCodes.ListarCodigosAlunosResponse r = 
                     codesProxy.ListarCodigosAlunos(
                        new QuabeLor.Partners.E360ListStudentCodes.ListarCodigosAlunos()
                        {
                            Item = d
                        });
                // Each of these three checks skips only the current establishment, after reporting
                // and logging the reason.
                if(r == null)
                {
                    if (OnProgress != null) OnProgress("Erro na pesquisa E360: resposta null", 0);
                    CalteviaApplicationBase.Log("Erro na pesquisa E360: resposta null", EventLogEntryType.Error);                 
                    continue;
                }
                if (r.ResultadoOperacao == null)
                {
                    if (OnProgress != null) OnProgress("Erro na pesquisa E360: resultado da operação null", 0);
                    CalteviaApplicationBase.Log("Erro na pesquisa E360: resultado da operação  null", EventLogEntryType.Error);
                    continue;
                }
                // Only the exact string "Sucesso" counts as success. Any other state, including a
                // different case, skips the establishment.
                if (r.ResultadoOperacao.EstadoOperacao != "Sucesso")
                {
                    if (OnProgress != null) OnProgress("Erro ao importar: " + establecimento.Nome + " > " + r.ResultadoOperacao.MensagemErro, 0);
                    CalteviaApplicationBase.Log("Erro ao importar E360:" + r.ResultadoOperacao.MensagemErro, EventLogEntryType.Error);
                    continue;
                }
                RegimesList = RegimeEnsinoList.GetAll();
                // The student group supplies the default escalão and is added to every user that
                // is saved.
                UtilizadorGrupo alunoGrupo = UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Aluno);
                index = 0;
                if (OnProgress != null) OnProgress("A importar estabelecimento " + establecimento.Nome + ", " + r.NumerosUnicosAlunos.Length.ToString() +" utilizadores", 0);
                foreach (string code in r.NumerosUnicosAlunos)
                {
                    // Everything for one student runs inside this try, so an exception for one
                    // student does not stop the others.
                    try { 
                        DetalheDadosAlunoResponse detalhesAluno = detailsProxy.DetalheDadosAluno(
                            new DetalheDadosAluno()
                            {
                                NumeroUnicoAluno = code,
                                AnoLetivo = Sige3AppBase.AnoLectivo.Nome,
                                CodigoAgrupamento = e360CodigoEscola
                            });
                        // The detail response and its ResultadoOperacao are read without null
                        // checks. A null here throws and is handled by the catch below.
                        if (detalhesAluno.ResultadoOperacao.EstadoOperacao != "Sucesso")
                        {
                            updateProgess("ERRO - SEM DETALHES DO ALUNO: " + code, r.NumerosUnicosAlunos.Length);
                            CalteviaApplicationBase.Log("E360 - sem detalhes do aluno " + code + " > " + detalhesAluno.ResultadoOperacao.MensagemErro, EventLogEntryType.Error);
                            continue;
                        }

                        DadosPessoaisAluno dadosPessoais = detalhesAluno.DadosAluno.DadosPessoais;
                        if (dadosPessoais == null)
                        {
                            updateProgess("ERRO - SEM DADOS PESSOAIS: " + code, r.NumerosUnicosAlunos.Length);
                            CalteviaApplicationBase.Log("E360 - Aluno sem dados pessoais " + code, EventLogEntryType.Error);
                            continue;
                        }
                        if(taskLog != null)  Business.Schedule.ScheduleLog.Log( Business.Schedule.ScheduleLogTipo.Normal, taskLog, taskLog.Nome, "Aluno > " + dadosPessoais.ToString());
                        
                        // A process number that is missing or not positive counts as no usable
                        // number for the matching and assignment below.
                        long processo = CalteviaConv.StrToLong(dadosPessoais.NumeroProcessoInterno);

                        // Lookups run in order: E360 id, then code, then a valid NIF other than
                        // the excluded value, then process number. The first hit wins, and a new
                        // user is created only when all four miss.
                        Business.Utilizadores.Utilizador user = Business.Utilizadores.Utilizador.GetByE360ID(dadosPessoais.NumeroUnicoAluno); // get by id_unico
                        if (user == null)
                            user = Business.Utilizadores.Utilizador.GetByCodigo(dadosPessoais.NumeroUnicoAluno);
                        if (user == null && dadosPessoais.NIF != null && dadosPessoais.NIF != "999999990" && Utils.Validacao.IsValidNIF(dadosPessoais.NIF))
                            user = Business.Utilizadores.Utilizador.GetByNIF(dadosPessoais.NIF);
                        if (user == null && processo > 0)
                            user = Business.Utilizadores.Utilizador.GetByProcessoTipo(processo, 0);
                        if (user == null)
                            user = new Business.Utilizadores.Utilizador(Sige3AppBase.Database);


                        // Example: process number missing and NIF "123456789". A new user gets
                        // Processo 123456789, while an existing user with a nonzero Processo keeps
                        // it.
                        if (processo > 0)
                            user.Processo = processo;
                        else if (user.Processo == 0)
                        {
                            long nif;
                            if (long.TryParse(dadosPessoais.NIF, out nif))
                                user.Processo = nif;
                        }
                        // Code and E360ID are both set to the unique number, so the next run finds
                        // this user at the first lookup.
                        user.Codigo = dadosPessoais.NumeroUnicoAluno;
                        user.E360ID = dadosPessoais.NumeroUnicoAluno;
                        user.NomeCompleto = dadosPessoais.Nome;
                        user.Nome = dadosPessoais.Nome;

                        // Any other value, including null, maps to Nenhum.
                        switch (dadosPessoais.Genero)
                        {
                            case "M":
                                user.Sexo = Sexos.Masculino;
                                break;
                            case "F":
                                user.Sexo = Sexos.Feminino;
                                break;

                            default:
                                user.Sexo = Sexos.Nenhum;
                                break;
                        }
                        Morada morada = dadosPessoais.Morada;
                        // When Morada is null, the address fields already stored are left
                        // unchanged.
                        if (morada != null)
                        {
                            user.Morada = morada.Endereco;
                            user.CodigoPostal = morada.CodigoPostal;
                            user.CodigoPostalExtencao = morada.CodigoPostalExt;
                            user.CodigoPostalDesignacao = morada.Freguesia;
                            user.Localidade = morada.Localidade;
                        }
                        if (dadosPessoais.DataNascimentoSpecified)
                            user.DataNascimento = dadosPessoais.DataNascimento;

                        // Email and phones are assigned unconditionally, so a null from E360
                        // clears the stored value.
                        user.EmailUtilizador = dadosPessoais.Email;
                        user.TelCasa = dadosPessoais.Telefone;
                        user.Telemovel = dadosPessoais.Telemovel;

                        // NIF is stored only when it has exactly 9 characters. Otherwise the
                        // existing NContribuinte is kept.
                        if (dadosPessoais.NIF != null && dadosPessoais.NIF.Length == 9)
                            user.NContribuinte = dadosPessoais.NIF;
                        if (dadosPessoais.IdentificacaoAluno != null)
                        {
                            user.BI = dadosPessoais.IdentificacaoAluno.NumeroDocumento;
                            user.BIValidade = dadosPessoais.IdentificacaoAluno.DataValidade;
                        }

                        // Access rules: school access is switched on, and the lunch and free-exit
                        // flags are true only for the value "1". Any other value sets them false,
                        // while a null AutorizacoesSaida leaves them unchanged.
                        if (importRegrasAcesso)
                        {
                            user.UtilizadorAnoLectivo.UsaAcessoEscolar = true;
                            if (dadosPessoais.AutorizacoesSaida != null)
                            {
                                user.UtilizadorAnoLectivo.AcessoAlmoco = dadosPessoais.AutorizacoesSaida.HoraAlmoco == "1";
                                user.UtilizadorAnoLectivo.AcessoLivre = dadosPessoais.AutorizacoesSaida.TodosTemposLetivos == "1";
                            }
                        }

                        EncarregadoEducacao encarregadoEducacao = dadosPessoais.EncarregadoEducacao;
                        if (encarregadoEducacao != null)
                            user.EncEducacao = encarregadoEducacao.Nome;

                        // A student returned by several establishments ends up with the last
                        // establishment processed and its default canteen.
                        user.UtilizadorAnoLectivo.refEstabelecimento = establecimento.ID;
                        user.refRefeitorio = establecimento.refRefeitorioDefault;
                        user.UtilizadorAnoLectivo.UsaHorarioTurma = false;

                        user.Tipo = Business.Utilizadores.UtilizadorTipos.Aluno;


                        // Example: EscalaoASE "1" with ReforcoEscalao "REF2" becomes "A". That is
                        // looked up by E360 id "A", then by the name "Escalão A", and created if
                        // both lookups miss.
                        if (dadosPessoais.DadosASE != null && !string.IsNullOrEmpty(dadosPessoais.DadosASE.EscalaoASE))
                        {
                            string escalao = dadosPessoais.DadosASE.EscalaoASE;
                            if (!string.IsNullOrEmpty(dadosPessoais.DadosASE.ReforcoEscalao))
                            {
                                if (dadosPessoais.DadosASE.ReforcoEscalao == "REF2")
                                    escalao = "A";
                                else if (dadosPessoais.DadosASE.ReforcoEscalao == "REF3")
                                    escalao = "B";
                            }
                            Business.Escaloes.dbEscalao escalaoSIGE = Business.Escaloes.dbEscalao.GetByE360ID(escalao);
                            if (escalaoSIGE == null)
                            {
                                escalaoSIGE = Business.Escaloes.EscalaoList.GetByName("Escalão " + escalao);
                                if (escalaoSIGE == null)
                                    escalaoSIGE = new Business.Escaloes.dbEscalao(Sige3AppBase.Database);
                                escalaoSIGE.E360ID = escalao;
                                // Only a new record (ID 0) gets the name. A record found by name
                                // keeps its name and gains the E360 id.
                                if (escalaoSIGE.ID == 0 )
                                    escalaoSIGE.Nome = "Escalão " + escalao;
                                escalaoSIGE.UpdateOrInsert();

                            }
                            user.refEscalao = escalaoSIGE.ID;
                        }
                        else
                        {
                            // With no ASE data, the student gets the student group's default
                            // escalão.
                            user.refEscalao = alunoGrupo.Escalao.EscalaoID;
                        }

                        // A zero result counts as a failed save. The student is logged and
                        // skipped, and none of the steps below run.
                        long resultado = user.UpdateOrInsert();
                        if (resultado == 0)
                        {
                            updateProgess("ERRO - GUARDAR DO ALUNO: " + code, r.NumerosUnicosAlunos.Length);
                            CalteviaApplicationBase.Log("E360 - Guardar aluno " + code + " > " + user.ErrorMsg(), EventLogEntryType.Error);
                            continue;
                        }

                        // These steps run after the save because they use user.ID as a foreign key
                        // and inside the schedule keys.
                        ImportFiliacao(dadosPessoais, user);
                        ImportTurmas(detalhesAluno, user);
                        if (importHorario) ImportHorarios(detalhesAluno, user);

                        user.Grupos.AddGrupo(alunoGrupo);

                        updateProgess(user.Processo.ToString() + " - " + user.NomeCompleto, r.NumerosUnicosAlunos.Length);
                    }
                    catch(Exception e)
                    {
                        // Progress still advances on an exception, so the percentage keeps
                        // counting failed students.
                        updateProgess("ERRO - ATUALIZAÇÃO DO ALUNO: " + code, r.NumerosUnicosAlunos.Length);
                        CalteviaApplicationBase.Log("E360 - Atualização do aluno: " + code + " > " + e.ToString(), EventLogEntryType.Error);
                    }
                }
            }
            // Shown after all establishments, even when every one of them failed.
            MsgBox.Go(MsgTipo.Informacao, "Importação concluída.", MsgBots.Ok);
            return true;
        }
        /// <summary>
        /// Example: the 3rd student of 12 gives 3 * 100.0 / 12 = 25. It is only called inside the
        /// code loop, so Length is never 0. DoEvents runs only when there is a subscriber and lets
        /// the WinForms UI repaint during this synchronous import.
        /// </summary>
        void updateProgess(string mensagemInformativa, int Length)
        {
            index++;
            int v = (int)(index * 100.0 / Length);
            if (OnProgress != null)
            {
                OnProgress(mensagemInformativa, v);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Copies the mother and father from the two parent slots into the user's parent record and
        /// saves it.
        /// </summary>
        void ImportFiliacao(DadosPessoaisAluno dadosPessoais, Business.Utilizadores.Utilizador userSige)
        {
            Filiacao mae = null, pai = null;
            if (dadosPessoais.Filiacao1 != null)
            {
                if (dadosPessoais.Filiacao1.Parentesco == "Mãe")
                {
                    mae = dadosPessoais.Filiacao1;
                }
                if (dadosPessoais.Filiacao1.Parentesco == "Pai")
                {
                    pai = dadosPessoais.Filiacao1;
                }

            }
            // The second slot is checked after the first, so if both carry the same relationship,
            // the second one wins. Relationships other than "Mãe" and "Pai" are ignored.
            if (dadosPessoais.Filiacao2 != null)
            {
                if (dadosPessoais.Filiacao2.Parentesco == "Mãe")
                {
                    mae = dadosPessoais.Filiacao2;
                }
                if (dadosPessoais.Filiacao2.Parentesco == "Pai")
                {
                    pai = dadosPessoais.Filiacao2;
                }
            }

            if (pai != null)
            {
                userSige.Filiacao.Pai = pai.Nome;
                if (pai.Morada != null)
                {
                    // Example: postal code "1000" and extension "001" give "1000-001". A null
                    // extension gives "1000-".
                    userSige.Filiacao.CodigoPostalPai = pai.Morada.CodigoPostal + "-" + pai.Morada.CodigoPostalExt;
                    userSige.Filiacao.LocalidadePai = pai.Morada.Localidade;
                    userSige.Filiacao.MoradaPai = pai.Morada.Endereco;
                }
                userSige.Filiacao.EmailPai = pai.Email;
                userSige.Filiacao.NIFPai = pai.NIF;
                userSige.Filiacao.TelefonePai = pai.Telefone;
                userSige.Filiacao.TelemovelPai = pai.Telemovel;
            }

            if (mae != null)
            {
                userSige.Filiacao.Mae = mae.Nome;
                if (mae.Morada != null)
                {
                    userSige.Filiacao.CodigoPostalMae = mae.Morada.CodigoPostal + "-" + mae.Morada.CodigoPostalExt;
                    userSige.Filiacao.LocalidadeMae = mae.Morada.Localidade;
                    userSige.Filiacao.MoradaMae = mae.Morada.Endereco;
                }
                userSige.Filiacao.EmailMae = mae.Email;
                userSige.Filiacao.NIFMae = mae.NIF;
                userSige.Filiacao.TelefoneMae = mae.Telefone;
                userSige.Filiacao.TelemovelMae = mae.Telemovel;
            }

            // The parent record is saved even when no mother or father was found, linked to the
            // saved user's ID.
            userSige.Filiacao.refUtilizador = userSige.ID;
            userSige.Filiacao.UpdateOrInsert();
        }
        /// <summary>
        /// Brings the user's class memberships in line with the classes listed in E360 for the
        /// matched school.
        /// </summary>
        void ImportTurmas(DetalheDadosAlunoResponse alunoE360, Business.Utilizadores.Utilizador ut)
        {
            if (alunoE360.DadosAluno.PercursosEscolares == null || alunoE360.DadosAluno.PercursosEscolares.Length == 0) return;
            Percurso percursosEscolar = null;
            // Takes the first path whose school maps to a local establishment and ignores the
            // others. GetEstabelecimento throws on a non-numeric school code.
            foreach (Percurso percurso in alunoE360.DadosAluno.PercursosEscolares)
            {
                if (GetEstabelecimento(percurso.Escola).HasValue)
                {
                    percursosEscolar = percurso;
                    break;
                }
            }
            if (percursosEscolar == null || percursosEscolar.Turmas == null) return;

            // Calls Delete on each of the user's current classes whose E360 id is not among the
            // listed classes.
            TurmaList turmasUtilizador = new TurmaList(Sige3AppBase.Database);
            turmasUtilizador.SelectByUtilizador(ut);
            turmasUtilizador.ForEach(t =>
            {
                if (!Array.Exists(percursosEscolar.Turmas, p => p.IdTurma == t.E360ID))
                {
                    t.Delete();
                }
            });

            foreach (QuabeLor.Partners.E360ListStudentDetails.Turma turma in percursosEscolar.Turmas)
            {
                Business.Turmas.Turma turmaSIGE = null;
                // A class is matched by E360 id first, then in the cached list by name, year and
                // establishment.
                if (!string.IsNullOrEmpty(turma.IdTurma))
                    turmaSIGE = Business.Turmas.Turma.GetByE360ID(turma.IdTurma);
                // Evaluating GetAno inside the predicate can insert a new year record while
                // searching.
                if (turmaSIGE == null)
                    turmaSIGE = turmas.Find(p => p.Nome == turma.Nome && p.refAno == GetAno(percursosEscolar.AnoTipoGrau) && p.refEstablecimento == GetEstabelecimento(percursosEscolar.Escola).Value);

                if (turmaSIGE == null)
                {
                    turmaSIGE = new Business.Turmas.Turma(Sige3AppBase.Database);
                    turmaSIGE.Nome = turma.Nome;
                    turmaSIGE.refAno = GetAno(percursosEscolar.AnoTipoGrau);
                    turmaSIGE.Ciclo = GetCiclo(percursosEscolar.NivelEnsino, percursosEscolar.CicloTipoCurso);
                    turmaSIGE.refEstablecimento = GetEstabelecimento(percursosEscolar.Escola).Value;
                    turmaSIGE.refRegime = GetRegime(percursosEscolar.ModalidadeEnsino);
                    turmaSIGE.refAnoLectivo = Sige3AppBase.AnoLectivoID;
                    turmaSIGE.E360ID = turma.IdTurma;

                    // A failed insert is logged, but the class is still cached and added to the
                    // user.
                    long resultado = turmaSIGE.UpdateOrInsert();
                    if (resultado == 0)
                    {
                        CalteviaApplicationBase.Log("E360 - Erro ao criar turma: " + turmaSIGE.ErrorMsg(), EventLogEntryType.Error);
                    }
                    turmas.Add(turmaSIGE);
                }
                ut.Turmas.AddTurma(turmaSIGE);
            }
        }
        /// <summary>
        /// Replaces the user's imported schedule entries with the ones listed for the matched
        /// school path.
        /// </summary>
        void ImportHorarios(DetalheDadosAlunoResponse alunoE360, Business.Utilizadores.Utilizador ut)
        {
            if (alunoE360.DadosAluno.PercursosEscolares == null || alunoE360.DadosAluno.PercursosEscolares.Length == 0) return;

            Percurso percursosEscolar = null;
            foreach (Percurso percurso in alunoE360.DadosAluno.PercursosEscolares)
            {
                if (GetEstabelecimento(percurso.Escola).HasValue)
                {
                    percursosEscolar = percurso;
                    break;
                }
            }
            if (percursosEscolar == null || percursosEscolar.Turmas == null) return;
            DisciplinaList todasDisciplinas = DisciplinaList.GetAll();
            // Collects the keys of the entries to keep.
            List<string> horarioAluno = new List<string>();

            foreach (E360ListStudentDetails.Turma turma in percursosEscolar.Turmas)
            {
                if (turma.HorarioAluno != null)
                {
                    foreach (Horario horario in turma.HorarioAluno)
                    {
                        Business.Disciplinas.Disciplina disciplina = todasDisciplinas.Find(d => d.Nome == horario.Disciplina);
                        // Example key: discipline 12, the weekday enum's numeric value, "08:30",
                        // "09:20", user 345 and class "T1" give "12|<day>|08:30|09:20|345|T1".
                        if (disciplina != null)
                            horarioAluno.Add(disciplina.ID + "|" + ((int)(horario.DiaSemana)) + "|" + horario.HoraInicio + "|" + horario.HoraFim + "|" + ut.ID + "|" + turma.IdTurma);

                    }
                }
            }

            // Deletes the existing entries whose key is not collected. Only disciplines found by
            // name in the first pass produce keys.
            Business.Utilizadores.Horarios.HorarioList horariosExistentes = Business.Utilizadores.Horarios.HorarioList.GetByUser(ut);
            horariosExistentes.ForEach(p => {
                if (!horarioAluno.Exists(j => p.E360ID == j))
                {
                    p.Delete();
                }
            });
            foreach (E360ListStudentDetails.Turma turma in percursosEscolar.Turmas)
            {
                if (turma.HorarioAluno == null)
                { continue; }

                foreach (Horario horario in turma.HorarioAluno)
                {
                    // The second pass finds or inserts each discipline by E360 id, so it can
                    // create disciplines that the first pass did not match.
                    Business.Disciplinas.Disciplina disciplina = Business.Disciplinas.Disciplina.GetOrInsertByE360ID(Sige3AppBase.Database, horario.Disciplina, horario.Disciplina, " ");

                    string ide360 = disciplina.ID + "|" + ((int)(horario.DiaSemana)) + "|" + horario.HoraInicio + "|" + horario.HoraFim + "|" + ut.ID + "|" + turma.IdTurma;
                    Business.Utilizadores.Horarios.Horario horarioSIGE = Business.Utilizadores.Horarios.Horario.GetByE360ID(ide360);
                    if (horarioSIGE == null)
                        horarioSIGE = new Business.Utilizadores.Horarios.Horario(Sige3AppBase.Database);
                    // There is no default branch, so an unmatched weekday leaves DiaDaSemana at
                    // its current value.
                    switch (horario.DiaSemana)
                    {
                        case QuabeLor.Partners.E360ListStudentDetails.HorarioDiaSemana.SEG: horarioSIGE.DiaDaSemana = DiasSemana.Segunda; break;
                        case QuabeLor.Partners.E360ListStudentDetails.HorarioDiaSemana.TER: horarioSIGE.DiaDaSemana = DiasSemana.Terca; break;
                        case QuabeLor.Partners.E360ListStudentDetails.HorarioDiaSemana.QUA: horarioSIGE.DiaDaSemana = DiasSemana.Quarta; break;
                        case QuabeLor.Partners.E360ListStudentDetails.HorarioDiaSemana.QUI: horarioSIGE.DiaDaSemana = DiasSemana.Quinta; break;
                        case QuabeLor.Partners.E360ListStudentDetails.HorarioDiaSemana.SEX: horarioSIGE.DiaDaSemana = DiasSemana.Sexta; break;
                        case QuabeLor.Partners.E360ListStudentDetails.HorarioDiaSemana.SAB: horarioSIGE.DiaDaSemana = DiasSemana.Sabado; break;
                        case QuabeLor.Partners.E360ListStudentDetails.HorarioDiaSemana.DOM: horarioSIGE.DiaDaSemana = DiasSemana.Domingo; break;
                    }
                    horarioSIGE.Disciplina = disciplina;
                    // DateTime.Parse uses the current culture and throws on text it cannot parse.
                    // The exception reaches the per-student handler in Start.
                    horarioSIGE.Inicio = DateTime.Parse(horario.HoraInicio);
                    horarioSIGE.Fim = DateTime.Parse(horario.HoraFim);
                    horarioSIGE.refAnoLectivo = Sige3AppBase.AnoLectivoID;
                    horarioSIGE.refUtilizador = ut.ID;
                    horarioSIGE.Tipo = QuabeLor.Types.Enums.HorarioTipos.Normal;
                    horarioSIGE.E360ID = ide360;

                    horarioSIGE.UpdateOrInsert();
                }
            }

        }
        /// <summary>
        /// Returns the regime ID for a name, inserting the regime and caching it on a miss.
        /// </summary>
        long GetRegime(string regimeEnsino)
        {
            RegimeEnsino regime = RegimesList.Find(p => p.Nome == regimeEnsino);
            if (regime == null)
            {
                regime = new RegimeEnsino(Sige3AppBase.Database);
                regime.Nome = regimeEnsino;

                regime.Insert();

                RegimesList.Add(regime);

            }
            return regime.ID;
        }
        /// <summary>
        /// Maps an E360 school to a local establishment ID by IDMISI, or returns null when none
        /// matches. int.Parse throws when the school code is null or not numeric.
        /// </summary>
        long? GetEstabelecimento(Escola escola)
        {
            Business.Entidades.Establecimento estaSige = EstablecimentosList.Find(p => p.IDMISI == int.Parse(escola.CodigoEscola));
            if (estaSige == null)
                return null;
            return estaSige.ID;
        }
        /// <summary>
        /// Returns the cycle whose E360 id or name equals the given text, inserting and caching one
        /// on a miss.
        /// </summary>
        TurmaCiclo GetCicloSIGE(string nome)
        {
            TurmaCiclo ciclo = ciclos.Find(p => p.E360ID == nome || p.Nome == nome);
            if (ciclo == null)
            {
                ciclo = new TurmaCiclo(Sige3AppBase.Database);
                ciclo.Nome = nome;
                ciclo.E360ID = nome;
                ciclo.Insert();
                ciclos.Add(ciclo);
            }
            return ciclo;
        }
        /// <summary>
        /// Example: "Básico" with "2.ºCiclo" returns the cached cycle named "2º. Ciclo".
        /// </summary>
        TurmaCiclo GetCiclo(string NivelEnsino, string CicloTipoCurso)
        {
            switch (NivelEnsino)
            {
                case "Pré-Escolar":
                    // These fixed-name lookups return null when the name is absent and create no
                    // record.
                    return ciclos.Find(p => p.Nome == "Pré-escolar");
                case "Básico":
                    switch (CicloTipoCurso)
                    {
                        case "1.ºCiclo":
                            return ciclos.Find(p => p.Nome == "1º. Ciclo");
                        case "2.ºCiclo":
                            return ciclos.Find(p => p.Nome == "2º. Ciclo");
                        case "3.ºCiclo":
                            return ciclos.Find(p => p.Nome == "3º. Ciclo");
                        default: break;
                    }
                    break;
                case "Secundário":
                    return ciclos.Find(p => p.Nome == "Secundário");
            }

            // Used for other levels and for unrecognised Básico cycles: the cycle is found or
            // created by E360 id equal to CicloTipoCurso.
            TurmaCiclo ciclo = ciclos.Find(p => p.E360ID == CicloTipoCurso);
            if (ciclo == null)
            {
                ciclo = new TurmaCiclo(Sige3AppBase.Database);
                ciclo.Nome = CicloTipoCurso;
                ciclo.E360ID = CicloTipoCurso;
                ciclo.Insert();
                ciclos.Add(ciclo);
            }
            return ciclo;
        }
        /// <summary>
        /// Returns the ID of the year with this name, creating it on a miss. A null name becomes
        /// "[ND]".
        /// </summary>
        long GetAno(string AnoTipoGrau)
        {
            if (AnoTipoGrau == null)
                AnoTipoGrau = "[ND]";

            QuabeLor.Business.NotasFaltas.Ano ano = QuabeLor.Business.NotasFaltas.Ano.GetFromNome(AnoTipoGrau);
            if (ano != null)
                return ano.ID;

            ano = new QuabeLor.Business.NotasFaltas.Ano(Sige3AppBase.Database);
            ano.Nome = AnoTipoGrau;
            ano.UpdateOrInsert();
            return ano.ID;
        }
    }
}
