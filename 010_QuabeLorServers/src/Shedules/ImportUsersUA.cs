/*
 * Pulls users whose data changed since the last run from a remote user service and mirrors them
 * into local user, image, card, group and class records. Import reads the last-run stamp from the
 * LastImportLDAP config entry, fetches changed users up to tomorrow and sorts them by DataRegisto.
 * It passes each user that has a student or staff number to SyncUser, then stores the run's start
 * time as the new stamp. SyncUser either voids an inactive user's card or updates fields, photo,
 * PIN hash, card and group memberships, saving the user once before the card work and again after
 * the class is set. The service client and the counters are instance fields shared by both
 * methods, so one instance accumulates the counts for its runs.
 */
using QuabeLor.Sige3.Business;
using QuabeLor.Partners.GURU;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using QuabeLor.Business;
using QuabeLor.Types.Enums2;
using System.Text;
using QuabeLor.Utils;
using QuabeLor.Net;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Images;
using BusinessLayer.ViewModels;
using System.Diagnostics;
using System.Net;

namespace QuabeLor.Servers.Shedules
{
    public class ImportUsersUA
    {
        /// <summary>
        /// Counts users that reach the end of SyncUser; inactive, rejected or GUID-failing users
        /// are not included.
        /// </summary>
        int totalusers = 0;
        /// <summary>
        /// Counts users that pass CamposObrigatorios, incremented before any field is copied.
        /// </summary>
        int totalcomobrigatorios = 0;
        /// <summary>
        /// Counts null entries and entries with neither a student nor a staff number value.
        /// </summary>
        int utilizaodresInvalidos = 0;

        /// <summary>
        /// Shared client: Import sets its URL, credentials and encoding before the loop, and
        /// SyncUser reuses it to fetch photos, so SyncUser relies on Import having configured it
        /// first.
        /// </summary>
        UUExt service = new UUExt();
        public void Import()
        {
            // Taken before the fetch, so changes made while the import runs fall inside the next
            // run's window instead of being lost.
            DateTime now = QuabeLor.Sige3.Business.Sige3AppBase.Database.GetNow();
            //Ver ultima importação

            ConfigParamList configList = new ConfigParamList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            configList.SelectByChave("LastImportLDAP");

            // With no stored entry the window starts in 1900, which makes the first run a full
            // import; otherwise the value is parsed in the same 14-digit format written at the end
            // of Import.
            ConfigParam configLast = configList.FirstOrDefault();
            DateTime ultimaimportacao;
            if (configLast == null)
                ultimaimportacao = new DateTime(1900, 1, 1);
            else
                ultimaimportacao = DateTime.ParseExact(configLast.Valor, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
           
           
            int c = 0;

            service.Url = MioApplication.SIGE.Params.Integracoes.GURU_UAServer;
            service.Credentials = new NetworkCredential(MioApplication.SIGE.Params.Integracoes.GURU_UALogin, MioApplication.SIGE.Params.Integracoes.GURU_UAPass);
            service.EnableDecompression = true;
            service.RequestEncoding = Encoding.UTF8; ;
            // The upper bound is one day past now, so the window covers every change up to the
            // present moment.
            UnicardUser[] utils = service.listarUtilizadoresDadosAlterados(ultimaimportacao, QuabeLor.Sige3.Business.Sige3AppBase.Now.AddDays(1));

            //Sort list by dataregisto
            if (utils != null)
                Array.Sort(utils, (x, y) => Comparer<DateTime>.Default.Compare(x.DataRegisto, y.DataRegisto));
           
            // An empty or null result returns before the stamp is saved, so the next run queries
            // the same window again.
            if (utils == null || utils.GetLength(0) == 0)
                return;

            List<string> testes = new List<string>();

            foreach (UnicardUser user in utils)
            {
                // HasValue accepts a number of zero here; such users are filtered later by
                // CamposObrigatorios inside SyncUser.
                if (user != null && (user.NumeroAluno.HasValue || user.NumeroColaborador.HasValue))
                {
                    SyncUser(user);
                }
                else
                {
                    utilizaodresInvalidos++;
                }
                c++;
            }

            // totalusers counts completed syncs, not fetched records, so the two figures in this
            // message come from different stages.
            MioApplication.Log("Fim de importação - Utilizadores para importar:" + totalusers.ToString() + ", dos quais " + utilizaodresInvalidos.ToString() + " são inválidos");

            //Guardar importação
            if (configLast == null)
                configLast = new ConfigParam(MioApplication.Database);
            // Saved only after the loop; an exception escaping SyncUser leaves the previous stamp
            // in place and the same window is fetched next run.
            configLast.Chave = "LastImportLDAP";
            configLast.Valor = now.ToString("yyyyMMddHHmmss");
            configLast.UpdateOrInsert();
        }

        /// <summary>
        /// Brings one remote user into the local record by external ID, creating it when absent,
        /// then rebuilds the card, the groups and the class from the remote data.
        /// </summary>
        private void SyncUser(UnicardUser user)
        {
            bool isEstudante = false;
            bool isTrabalhador = false;
            
            // Fetched by its own lookup so it can serve as the before-state passed to the access
            // log after the first save; null for a new user.
            QuabeLor.Business.Utilizadores.Utilizador oldUtil = QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(user.IUPI.ToString());

            // Buscar o utilizador por IUPI
            QuabeLor.Business.Utilizadores.Utilizador util = QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(user.IUPI.ToString()) ?? new QuabeLor.Business.Utilizadores.Utilizador(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            // Logs the stored values before any update, for comparison with the remote values
            // logged further down; the PIN is masked.
            Log("NomeCompleto " + util.NomeCompleto);
            Log("Nome " + util.Nome);
            Log("Morada " + util.Morada);
            Log("CodigoPostal " + util.CodigoPostal);
            Log("CodigoPostalDesignacao " + util.CodigoPostalDesignacao);
            Log("CodigoPostalExtencao " + util.CodigoPostalExtencao);
            Log("Pin " + (string.IsNullOrEmpty(util.Pin) ? "" : "***"));

            // Estado 0 marks an inactive user: the card expires yesterday, loses active validity
            // and is set to Anulado, and the method returns before any user field is saved, so an
            // inactive user absent locally is never created.
            if (user.Estado == 0 )
            {
                if (util.Cartao != null)
                {
                    var card = util.Cartao;
                    card.DataValidade = Sige3AppBase.Now.AddDays(-1);
                    card.ValidadeActiva = false;
                    card.Estado = CartaoEstados.Anulado;
                    card.Update();
                }
                MioApplication.Log("Utilizador inativo " + user.IUPI.ToString(), EventLogEntryType.Warning);
                
                return;
            }

            // Atualizar dados
            util.ExternalID = user.IUPI.ToString();
            Log("EXTERNALID: " + util.ExternalID);
            byte[] foto = null;
            try
            {
                // Constructing a Guid throws when the external ID is not in GUID form; the catch
                // also covers failures of the photo call, and both end the sync with nothing
                // saved.
                new Guid((util.ExternalID));
                foto = service.listarFotoUtilizador(new Guid(util.ExternalID));
            }
            catch
            {
                MioApplication.Log("ERRO EXTERNALID: " + util.ExternalID, EventLogEntryType.Error);
                return;
            }
            
            // Não importar utilizadores sem os campos obrigatórios
            if (!CamposObrigatorios(user))
            {
                // Returning here leaves the record untouched and uncounted in totalusers.
                Log("Utilizador sem campos obrigatórios",user.IUPI.ToString());
                return;
            }
            totalcomobrigatorios++;

            //Updates básicos
            util.NomeCompleto = user.Nome;
            // The card name wins; without it an existing short name is kept and only an empty one
            // is filled from the full name.
            if (!string.IsNullOrEmpty(user.NomeCartao))
                util.Nome = user.NomeCartao;
            else if (string.IsNullOrEmpty(util.Nome))
                util.Nome = user.Nome;

            Log("Nome para BD: " +  util.Nome + " Guru:" + user.NomeCartao);
            
            Imagem img = util.Imagem ?? new Imagem(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // Without a remote photo the stored image is left as it is.
            if (foto != null)
            {
                img.Foto = foto;
                img.Nome = util.Processo.ToString();
                img.Tipo = ImageTipos.Utilizador;
                img.UpdateOrInsert();
                util.Imagem = img;
            }

            // Address fields are overwritten only by non-empty remote values, while Email below is
            // copied even when empty.
            if (!string.IsNullOrEmpty(user.CodigoPostal))
                util.CodigoPostal = user.CodigoPostal;

            if (!string.IsNullOrEmpty(user.CodigoPostalExtencao))
                util.CodigoPostalExtencao = user.CodigoPostalExtencao;

            if (!string.IsNullOrEmpty(user.CodigoPostalLocalidade))
                util.CodigoPostalDesignacao = user.CodigoPostalLocalidade;

            if (!string.IsNullOrEmpty(user.Morada))
                util.Morada = user.Morada;
            //Data nascimento
            util.Email = user.Email;

            Log("CodigoPostal: " + util.CodigoPostal + " GURU:" + user.CodigoPostal);
            Log("CodigoPostalExtencao: " + util.CodigoPostalExtencao + " GURU:" + user.CodigoPostalExtencao);
            Log("CodigoPostalLocalidade: " + util.CodigoPostalDesignacao + " GURU:" + user.CodigoPostalLocalidade);
            Log("Morada: " + util.Morada + " GURU:" + user.Morada);

            if (user.DataNascimento.HasValue)
            {
                util.DataNascimento = user.DataNascimento.Value;
            }

            // A missing NIF is replaced by the fixed value 999999990 rather than left empty.
            if (!string.IsNullOrEmpty(user.NIF))
                util.NContribuinte = user.NIF;
            else
                util.NContribuinte = "999999990";

            long processo;
            // A null NumeroColaborador compares false here, and a positive staff number wins when
            // both numbers are present.
            if (user.NumeroColaborador > 0)
            {
                util.Tipo = UtilizadorTipos.Funcionario;
                util.Processo = user.NumeroColaborador.Value;

                // Example: staff number 1234 gives card number 9001234, while student number 1234
                // gives 1234, keeping the two ranges apart.
                processo = (util.Processo + 9000000); //add 9M
            }
            else
            {
                util.Tipo = UtilizadorTipos.Aluno;
                // CamposObrigatorios has already required that one of the two numbers be non-zero.
                util.Processo = user.NumeroAluno.Value;

                processo = util.Processo; //não há PG e Aluno com o mesmo numero
            }
            Log("Processo: " + util.Processo.ToString());

            // Sem PIN na origem, um utilizador novo ou sem PIN fica sem PIN até lhe ser atribuído um
            if (string.IsNullOrEmpty(util.Salt))
                util.Salt = Validacao.GenerateSalt();

            // New users and users without a PIN start with an empty PIN; a non-empty remote PIN
            // below replaces it, hashed with SHA-256 and the salt, which is generated once and
            // then kept.
            if (util.ID == 0 || string.IsNullOrEmpty(util.Pin)) //Create
                util.Pin = "";
            
            if (!string.IsNullOrEmpty(user.PIN))
                util.Pin = QuabeLor.Utils.Validacao.CalculateSha256(user.PIN, util.Salt);

            // Only 'M' maps to Masculino; any other value, or none, yields Feminino.
            util.Sexo = (user.Sexo.HasValue) && (user.Sexo.Value == 'M') ? Sexos.Masculino : Sexos.Feminino ;

            // A result of zero or less counts as failure; it is logged, and the card and group
            // steps still run, but the access log is written only on success.
            long saveResult = util.UpdateOrInsert();
            if (saveResult <= 0)
            {
                Log("SyncGURU_UA: erro a actualizar utilizador ", util.ErrorMsg());
                MioApplication.Log("SyncGURU_UA: erro a actualizar utilizador " + util.ErrorMsg(), EventLogEntryType.Error);
            }
            else
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate<Business.Utilizadores.Utilizador>(oldUtil, util);

            long correctcardnumber = 0;
            // A serial that is not a decimal number leaves the value at zero, so the card gets an
            // empty serial instead of a hex one.
            long.TryParse(user.SerialCartao, out correctcardnumber);
            string serial = "";
            if (correctcardnumber != 0)
                serial = correctcardnumber.GetLongAsHex();

            //Associar cartão
            if (util.Cartao == null)
            {
                //Não tem cartão, associar cartão
                Cartao card = new Cartao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                // The card number is the derived value, so staff cards carry the 9,000,000 offset
                // while Processo keeps the raw number.
                card.CardNumber = processo;
                card.Tipo = CartaoTipo.Default;
                // New cards start undelivered and with validity inactive, so the yearly renewal
                // below does not apply to them.
                card.Estado = CartaoEstados.PorEntregar;
                card.Serial = serial;
                card.refUtilizador = util.ID;
                card.ValidadeActiva = false;

                card.UpdateOrInsert();
            }else
            if (util.Cartao != null)
            {
                //Update cartao
                util.Cartao.CardNumber = processo;
                util.Cartao.Serial = serial;
                // A zero result is logged to the file only, and processing continues.
                if(util.Cartao.UpdateOrInsert() == 0)
                {
                    Log("erro update cartao : " + util.Cartao.ErrorMsg());
                }
                Cartao ca = new Cartao(MioApplication.Database);
                ca.Select(util.Cartao.CartaoID);
            }
            
            //Válido por 1 ano
            if (user.Estado == 1 && util.Cartao !=null)
                if (util.Cartao.DataValidade < MioApplication.Now)
                    if (util.Cartao.ValidadeActiva)
                    {
                        // Renews for one year only an active user's card that has expired but
                        // still has active validity.
                        util.Cartao.DataValidade = MioApplication.Now.AddYears(1);
                        util.Cartao.UpdateOrInsert();   
                    }

            //Utilizador Grupo 
            //Tipos de Vinculos
            /*
              APAD
                APAND
                B
                D
                E
                FI
                I
                LSV
                F
                OG
                PG
                REL
                AE
             */
            string[] vinculosGuru = (user.Vinculos ?? "").Split(';');
            // With no codes, ids stays empty and the loop below removes every group the user
            // belongs to.
            if (string.IsNullOrEmpty(user.Vinculos))
            {
                MioApplication.Log("Utilizador sem vinculo " + user.IUPI.ToString(), EventLogEntryType.Warning);
            }
            List<long> ids = new List<long>();
            foreach(string vinculo in vinculosGuru)
            {
                //Para cada utilizador atribuir o grupo
                if (string.IsNullOrEmpty(vinculo))
                    continue;
                // FI, PG and AE mark a student, the listed staff codes mark a worker, and any
                // other code is neither; the outer flags accumulate across all codes.
                bool estudante = false, trabalhador = false;
                if (vinculo.Equals("FI") || vinculo.Equals("PG") || vinculo.Equals("AE"))
                    isEstudante = estudante = true;
                else if (vinculo.Equals("APAD") || vinculo.Equals("APAND") || vinculo.Equals("B") || 
                    vinculo.Equals("D") || vinculo.Equals("E") || vinculo.Equals("I") || vinculo.Equals("LSV") ||
                    vinculo.Equals("F") || vinculo.Equals("OG") || vinculo.Equals("REL"))
                    isTrabalhador = trabalhador = true;

                //Procurar 
                UtilizadorGrupo g = UtilizadorGrupo.GetByExternalID(vinculo);
                // An unknown code creates a group whose name and external ID are the code, typed
                // Aluno, Funcionarios or Visitante from the classification above.
                if (g == null)
                {
                    //Criar grupo
                    if(!string.IsNullOrEmpty(vinculo))
                    { 
                        g = new UtilizadorGrupo(MioApplication.Database);
                        g.Nome = vinculo;

                        //Vertente
                        if (estudante)
                            g.Tipo = UtilizadorGrupoTipos.Aluno;
                        else if (trabalhador)
                            g.Tipo = UtilizadorGrupoTipos.Funcionarios;
                        else
                            g.Tipo = UtilizadorGrupoTipos.Visitante;

                        g.ExternalID = vinculo;

                        g.UpdateOrInsert();
                    }
                    //Associar ao utilizador
                    util.Grupos.AddGrupo(g);
                }
                else
                    //Associar ao utilizador
                    util.Grupos.AddGrupo(g);

                // Collects the IDs of groups the user should keep, used to find memberships to
                // drop.
                ids.Add(g.ID);
            }

            //Verificar se o utilizador está adicionado a mais algum que não esteja na lista
            List<UtilizadorGrupo> ugremove = new List<UtilizadorGrupo>();
            // Removals are collected first and applied in a separate loop so util.Grupos is not
            // changed while it is enumerated.
            foreach(UtilizadorGrupo g in util.Grupos)
            {
                if(ids.IndexOf(g.ID) == -1)
                {
                    //Não está, tem de sair do grupo
                    ugremove.Add(g);
                }
            }
            for (int i=0;i< ugremove.Count; i++)
            {
                util.Grupos.RemoveGrupo(ugremove[i]);
            }

            //Definir classe
            Log("Classe Estudante: "+ isEstudante.ToString(), " classe Trabalhador: " + isTrabalhador.ToString());
            // Student takes priority over worker when a user has both kinds of code; with neither
            // the user falls into Visitante, and each class is created by name when missing.
            if (isEstudante)
            {
                UtilizadorClasse classe = UtilizadorClasseList.SelectByName(MioApplication.Database, "Estudante");
                if(classe == null)
                {
                    classe = new UtilizadorClasse(MioApplication.Database);
                    classe.Nome = "Estudante";
                    classe.Insert();
                }
                util.refUtilizadorClasse = classe.ID;
            }
            else if (isTrabalhador)
            {
                //Classe trabalhador, default
                UtilizadorClasse classe = UtilizadorClasseList.SelectByName(MioApplication.Database, "Colaborador");
                if (classe == null)
                {
                    classe = new UtilizadorClasse(MioApplication.Database);
                    classe.Nome = "Colaborador";
                    classe.Insert();
                }
                util.refUtilizadorClasse = classe.ID;
            }
            else
            {
                //Classe visitante, default
                UtilizadorClasse classe = UtilizadorClasseList.SelectByName(MioApplication.Database, "Visitante");
                if (classe == null)
                {
                    classe = new UtilizadorClasse(MioApplication.Database);
                    classe.Nome = "Visitante";
                    classe.Insert();
                }
                util.refUtilizadorClasse = classe.ID;
            }

            totalusers++;
            // Second save, storing the class reference set above; a failure is only logged as a
            // warning.
            bool updateOK = util.Update();

            if (!updateOK)
                MioApplication.Log("Erro a atualizar utilizador" + user.IUPI.ToString() + "Error: " + util.ErrorMsg(), EventLogEntryType.Warning);

            Log("Fim"+ user.IUPI.ToString());
            Log("************************" + user.IUPI.ToString());
        }

        /// <summary>
        /// Parses a decimal string and returns uppercase hex padded to an even length: "255" gives
        /// "FF", and "4095" gives "FFF", padded to "0FFF"; long.Parse throws on non-numeric input.
        /// </summary>
        private string ToHex(string p)
        {
            long valor = long.Parse(p);
            string str = valor.ToString("X");
            int zeroesToAdd = str.Length % 2;
            return str.PadLeft(str.Length + zeroesToAdd, '0');

        }

        /// <summary>
        /// Rejects a user only when both numbers are missing or zero.
        /// </summary>
        private bool CamposObrigatorios(UnicardUser user)
        {
            //Campos obrigatórios
            if ((user.NumeroAluno ?? 0) == 0 && (user.NumeroColaborador ?? 0) == 0)
                return false;

            return true;
        }

        StreamWriter file = null;
        /// <summary>
        /// Appends the arguments joined with "|" to a daily file under the logs folder, opening and
        /// closing it on each call; nothing is written when LogSchedule is off, and write errors go
        /// to the event log instead of being thrown.
        /// </summary>
        private void Log(params string[] texto)
        {
            if (!MioApplication.Params.LogSchedule)
                return;

            try
            {
                file = File.AppendText(Path.Combine(Sige3AppBase.Info.GetExeFolder() + "/logs/", "LogImportacaoUA_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
                file.WriteLine(string.Join("|", texto));
                file.Close();
            }
            catch (Exception ex)
            {
                MioApplication.Log("Erro a escrever no ficheiro: " + ex.ToString(), EventLogEntryType.Error);
            }
        }
    }
}
