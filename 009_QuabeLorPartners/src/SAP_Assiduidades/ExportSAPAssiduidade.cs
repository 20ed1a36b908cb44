/*
 * Sends access-control punch records to an SAP attendance web service through the
 * ZULWS_DADOS_PICAGEM SOAP proxy. Sync reads the last exported timestamp from the configuration
 * table and loads the access records updated since then. It keeps only those at the configured
 * location whose user has a positive HorasProfessor value, and posts them in batches of five built
 * by GetTop5 and GetAssiduidade. It then stores the timestamp of the last answered record, so the
 * next run resumes from there. TesteLigacao sends one hand-built punch and shows the reply in a
 * message box.
 */
using QuabeLor.Business;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule;
using QuabeLor.Partners.SAP_assiduidade;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Types.Enums2;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using System.Diagnostics;

namespace QuabeLor.Partners.SAP_Assiduidades
{
    public class ExportSAPAssiduidade
    {
        /// <summary>
        /// Resume point written to the LastExportSAPAssiduidade configuration row; it starts as the
        /// query start time and moves to the UPD of the last record of each batch that got a
        /// non-null reply.
        /// </summary>
        string _lastid = "";
        /// <summary>
        /// Set while Sync runs, so a second call on the same instance returns at once; cleared on
        /// normal finish, on an exception and by the completion handler.
        /// </summary>
        bool _used = false;
        
        SAP_assiduidade.ZULWS_DADOS_PICAGEM service;
        /// <summary>
        /// Builds one punch with the fixed identifier P01 from the given date, terminal and worker
        /// number. It calls the service synchronously with the given credentials and shows the
        /// reply as JSON, or the exception text, in a message box.
        /// </summary>
        public void TesteLigacao(string url, string user, string pass, DateTime data, long idterminal, long userid)
        {
            try
            {
                var pedido = new SAP_assiduidade.ZulfmwsDadosPicagem();

                var parametro=new SAP_assiduidade.ZulwsPicagensInPicagem();
                parametro.Data= data.ToString("yyyy-MM-dd");
                parametro.Hora = data.ToString("HH:mm:ss");
                parametro.Idpicagem = "P01";
                parametro.Idterminal = idterminal.ToString();
                parametro.Nrtrabalhador = userid.ToString();

                var lista =new List<SAP_assiduidade.ZulwsPicagensInPicagem>();
                lista.Add(parametro);
                
                pedido.Input = lista.ToArray();

                service = new SAP_assiduidade.ZULWS_DADOS_PICAGEM();
                service.Url = url;
                service.Credentials = new System.Net.NetworkCredential(user, pass);
                service.EnableDecompression = true;
                service.RequestEncoding = System.Text.Encoding.UTF8;
                
                var res = service.ZulfmwsDadosPicagem(pedido);

                MessageBox.Show(Newtonsoft.Json.JsonConvert.SerializeObject(res));
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro a enviar: "+ex.ToString());
            }
        }
        /// <summary>
        /// Static, so the throttle in Sync is shared by every instance; its default value lets the
        /// first call through.
        /// </summary>
        static DateTime _lastsync;
        
        ConfigParam LastExportSAPAssiduidade;

        public void Sync()
        {
            if (_used) return;
            if (string.IsNullOrEmpty(MioApplication.SIGE.Params.Integracoes.SAPAssiduidade)) return;

            // Throttle example: with SAPAssiduidadeTempoUtilizadores at 10 and the last sync at
            // 09:00, a call at 09:05 returns here and a call at 09:10 goes on.
            if (_lastsync.AddMinutes(MioApplication.SIGE.Params.Integracoes.SAPAssiduidadeTempoUtilizadores) > DateTime.Now) return;

            MioApplicationBase.Log("ExportSAPAssiduidade", EventLogEntryType.Warning);

            service = new SAP_assiduidade.ZULWS_DADOS_PICAGEM();
            service.Url = MioApplication.SIGE.Params.Integracoes.SAPAssiduidade;

            service.Credentials = new System.Net.NetworkCredential(
                    MioApplication.SIGE.Params.Integracoes.SAPLogin,
                    MioApplication.SIGE.Params.Integracoes.SAPPass);

            service.EnableDecompression = true;
            service.RequestEncoding = System.Text.Encoding.UTF8;
            // The handler runs when an asynchronous call on this proxy completes; it saves _lastid
            // in the same way the end of Sync does.
            service.ZulfmwsDadosPicagemCompleted += service_ZulfmwsDadosPicagemCompleted;
            // The completion handler copies this value into _lastsync.
            startDate = DateTime.Now;

            var lista = new UtilizadorAcessoList(Sige3AppBase.Database);

            try
            {
                _used = true;

                var configs = new ConfigParamList(Sige3AppBase.Database);
                configs.SelectByChave("LastExportSAPAssiduidade");
                LastExportSAPAssiduidade = configs.FirstOrDefault();

                DateTime start = new DateTime(2000, 1, 1);

                // With no stored row the export starts from 1 January 2000, so all older records
                // are included; otherwise the stored text is parsed back into a date.
                if (LastExportSAPAssiduidade == null) start = new DateTime(2000, 1, 1); else start = DateTime.Parse(LastExportSAPAssiduidade.Valor);

                // If no batch gets a reply, this value is what gets stored, so the resume point
                // does not move.
                _lastid = start.ToString("yyyy-MM-dd HH:mm:ss");

                lista.SelectRowByUPD(start);

                // filtro pelo terminal configurado
                lista.RemoveAll(p => p.refLocal != MioApplication.SIGE.Params.Integracoes.SAPLocalAssiduidade || p.Utilizador == null || p.Utilizador.Custom == null
                     || (p.Utilizador.Custom as tblCustomUtilizador).HorasProfessor <= 0);

                MioApplicationBase.Log("ExportSAPAssiduidade a partir de : " + start.ToString() + " | "+lista.Count.ToString(), EventLogEntryType.Warning);

                int index = 0;

                // Enviar para o SAP 5 a 5
                ZulfmwsDadosPicagem Data = new ZulfmwsDadosPicagem();

                // With an empty list nothing is sent and the configuration row is left untouched.
                if (lista.Count > 0)
                {
                    var templist = new UtilizadorAcessoList(Sige3AppBase.Database);
                    // Example: 12 records give batches at index 0, 5 and 10 of 5, 5 and 2 records.
                    // GetTop5 never returns an empty list while index is inside the list, so the
                    // loop always ends.
                    while (index < lista.Count)
                    {
                        templist = GetTop5(index, 5, lista);

                        if (templist.Count > 0)
                        {
                            MioApplicationBase.Log("ExportSAPAssiduidade: " + lista.Count.ToString() + "|" + index.ToString() + "|" + templist.Count.ToString() + "|" + templist[templist.Count - 1].UPD.ToString() , EventLogEntryType.Information);
                            // GetAssiduidade can drop records, so a batch may send fewer punches
                            // than templist holds, while index and _lastid still count all of
                            // them.
                            Data.Input = GetAssiduidade(templist);

                            var res = service.ZulfmwsDadosPicagem(Data);
                            // A null reply is logged to the event log and to the
                            // ProcessaRegistosSAP schedule task; _lastid is not advanced for this
                            // batch, but the loop goes on to the next one.
                            if (res == null)
                            {
                                MioApplicationBase.Log("ExportSAPAssiduidade erro : " + templist[0].ID.ToString(), EventLogEntryType.Error);
                                ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "ProcessaRegistosSAP"), "Erro no envio de registo", "sem resposta do webservice");
                            }
                            else
                            {
                                // verificar se a mensagem foi recebida em "MensagemErro"
                                var msg = "";
                                // Each output entry has a worker number and an error text; a
                                // non-empty MensagemErro is logged as a schedule error, but
                                // _lastid still advances past the batch.
                                for (int a = 0; a < res.Output.Length; a++)
                                {
                                    msg += res.Output[a].Nrtrabalhador + "," + res.Output[a].MensagemErro + "\n";

                                    if (!string.IsNullOrEmpty(res.Output[a].MensagemErro))
                                    {
                                        ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "ProcessaRegistosSAP"), "Erro no envio de registo", res.Output[a].Nrtrabalhador + " > " + res.Output[a].MensagemErro);
                                    }
                                }

                                MioApplicationBase.Log("ExportSAPAssiduidade: " + msg, EventLogEntryType.Information);

                                // Milliseconds are kept so the next run starts exactly at the last
                                // sent record.
                                _lastid = templist[templist.Count - 1].UPD.ToString("yyyy-MM-dd HH:mm:ss.fff");

                            }
                        }
                        index += templist.Count;
                    }


                    // Reached only after every batch has been tried; an exception in any batch
                    // skips the save, so the next run restarts from the previously stored point.
                    if (LastExportSAPAssiduidade == null) LastExportSAPAssiduidade = new ConfigParam(Sige3AppBase.Database);
                    LastExportSAPAssiduidade.Chave = "LastExportSAPAssiduidade";
                    LastExportSAPAssiduidade.Valor = _lastid;
                    LastExportSAPAssiduidade.UpdateOrInsert();
                }

                _used = false;
            }
            catch (Exception ex)
            {
                // This path leaves _lastsync unchanged, so the next call passes the throttle again
                // and retries at once.
                MioApplicationBase.Log("ExportSAPAssiduidade erro : " + ex.Message, EventLogEntryType.Error);
                _used = false;
                return;
            }

            _lastsync = Sige3AppBase.Now;
        }

        DateTime startDate;

        /// <summary>
        /// Returns up to comprimento items of lista starting at index, stopping at the end of the
        /// list; for example index 10 and comprimento 5 on 12 items gives items 10 and 11.
        /// </summary>
        private UtilizadorAcessoList GetTop5(int index, int comprimento, UtilizadorAcessoList lista)
        {
            var temp = new UtilizadorAcessoList(Sige3AppBase.Database);
            for (int a = index; a < (index+comprimento); a++)
            {
                if (a >= lista.Count)
                {
                    break;
                }
                temp.Add(lista[a]);
            }

            return temp;
        }

        /// <summary>
        /// Skips records with no user, no custom record or HorasProfessor not above zero. The
        /// worker number sent is that HorasProfessor value. Each punch is written to the event log
        /// and recorded as a success on the ProcessaRegistosSAP task.
        /// </summary>
        private ZulwsPicagensInPicagem[] GetAssiduidade(UtilizadorAcessoList lista)
        {
            var res = new List<ZulwsPicagensInPicagem>();
            foreach (var r in lista)
            {
                if (r.Utilizador == null || r.Utilizador.Custom == null
                     || (r.Utilizador.Custom as tblCustomUtilizador).HorasProfessor <= 0)
                continue;

                var reg = new ZulwsPicagensInPicagem();
                
                reg.Data = r.Data.ToString("yyyy-MM-dd");
                // Seconds are dropped: 14:37:52 is sent as 14:37:00.
                reg.Hora = r.Hora.ToString("HH:mm:00");
                reg.Idpicagem = GetIdPicagem(r.InOut);
                reg.Idterminal = r.refPontoAcesso.ToString();
                reg.Nrtrabalhador = (r.Utilizador.Custom as tblCustomUtilizador).HorasProfessor.ToString();

                MioApplicationBase.Log("ExportSAPAssiduidade: "+JsonConvert.SerializeObject(reg, Formatting.None),EventLogEntryType.Warning);

                ScheduleLog.Log(ScheduleLogTipo.Sucesso, ScheduleTasks.GetByChave(Sige3AppBase.Database, "ProcessaRegistosSAP"), "Envio de registo", "Registo do processo :"+r.Utilizador.Processo.ToString()+" > "+JsonConvert.SerializeObject(reg, Formatting.None));

                res.Add(reg);
            }

            return res.ToArray();
        }

        /// <summary>
        /// Every punch gets P01, whatever the access direction.
        /// </summary>
        string GetIdPicagem(AccessTypes io)
        {
            return "P01";
        }


        /// <summary>
        /// On cancellation it logs the result and frees the instance without saving. Otherwise it
        /// saves _lastid to the LastExportSAPAssiduidade row and sets _lastsync to the time the run
        /// started. An exception here is only logged.
        /// </summary>
        void service_ZulfmwsDadosPicagemCompleted(object sender, ZulfmwsDadosPicagemCompletedEventArgs e)
        {
            MioApplicationBase.Log("ExportSAPAssiduidade service_ZulfmwsDadosPicagemCompleted:" , EventLogEntryType.Warning);

            try
            {
                var error = "";

                if (e.Error != null) error = e.Error.Message;

                var msg = "";
                if (e.Result != null && e.Result.Output != null && e.Result.Output.Length>0)
                {
                    for(int a=0;a<e.Result.Output.Length;a++)
                    {
                        msg += e.Result.Output[a].Nrtrabalhador + "," + e.Result.Output[a].MensagemErro;
                    }
                }

                if (e.Cancelled)
                {
                    MioApplicationBase.Log("ExportSAPAssiduidade erro: " + _lastid + " | "+error+"|"+msg, EventLogEntryType.Error);
                    _lastsync = startDate;

                    _used = false;

                    return;
                }

                MioApplicationBase.Log("ExportSAPAssiduidade fim: " + _lastid + " | " + error + "|" + msg, EventLogEntryType.Warning);

                if (LastExportSAPAssiduidade == null) LastExportSAPAssiduidade = new ConfigParam(Sige3AppBase.Database);
                LastExportSAPAssiduidade.Chave = "LastExportSAPAssiduidade";
                LastExportSAPAssiduidade.Valor = _lastid;
                LastExportSAPAssiduidade.UpdateOrInsert();

                _lastsync = startDate;

                _used = false;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("ExportSAPAssiduidade ZulfmwsDadosPicagemCompleted erro: " + ex.ToString(), EventLogEntryType.Error);
            }
        }

    }
}
