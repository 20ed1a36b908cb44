/*
 * Copies users, access points and access records from the application database into an external
 * database reached through the shared Data.Access.CDB instance, and can show progress in a list
 * view. The static Export chooses the connection, reads the last export log row to get a start
 * date and update stamp, then runs ExportaUtilizadores before ExportaBiometria. ExportaBiometria
 * stores _datai and _dataf, which GetV20RecordsList later reads, so those fields hold meaningful
 * values only after that call. Long loops call Application.DoEvents so the UI keeps processing
 * messages, and CarregaInfo keeps one list-view row per progress label.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Tr2000;
using QuabeLor.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using BusinessLayer.ViewModels;

namespace QuabeLor.Partners.TempoReal2000
{
    /// <summary>
    /// Both the list view and the date picker may be null, as Export passes them, and each use
    /// checks for null first.
    /// </summary>
    public class ExportTempoReal
    {
        private MioListView _lv;
        private MioDateTimePicker _dp;
        /// <summary>
        /// Period bounds set by ExportaBiometria and used by GetV20RecordsList when entredatas is
        /// true.
        /// </summary>
        private DateTime _datai;
        private DateTime _dataf;

        private string _mensagemerro = "";
        public ExportTempoReal(MioListView lv, MioDateTimePicker dp)
        {
            _lv = lv;
            _dp = dp;
        }

        /// <summary>
        /// Returns false when, outside SQL mode, no users path is configured, or when TABUTI is
        /// missing or cannot be queried; otherwise it exports and returns true. With
        /// totosutilizadores false, only users from SelectByUPD(upd) that are not marked deleted
        /// are kept.
        /// </summary>
        public bool ExportaUtilizadores(bool totosutilizadores, DateTime upd)
        {

            if (!MioApplication.SIGE.Params.Integracoes.TR2000.TRusasql)
            {
                if (MioApplication.SIGE.Params.Integracoes.TR2000.PathBDUtilizadores == "")
                {
                    return false;
                }

                // Outside SQL mode the shared CDB is pointed at the users file first, so both the
                // table check and the export go there.
                Data.Access.CDB.InitAccess(MioApplication.SIGE.Params.Integracoes.TR2000.PathBDUtilizadores);
            }

            try
            {
                // An empty TableInfo result and an exception are both treated as a missing table.
                if (QuabeLor.Data.Access.CDB.Instance.TableInfo("TABUTI") == "") return false;
            }
            catch
            {
                return false;
            }

            UtilizadorList utlist = new UtilizadorList(Sige3AppBase.Database);
            if (totosutilizadores)
                utlist.SelectAll();
            else
            {
                utlist.SelectByUPD(upd);
                // The loop runs backwards so RemoveAt does not shift indices it has not visited
                // yet.
                for (int i = utlist.Count - 1;i >= 0;i--)
                {
                    if(utlist[i].deleted == Deleteds.YES)
                        utlist.RemoveAt(i);
                }
            }
            utlist = FiltraUtilizadores(utlist);
            // Creates the Utilizadores progress row with the total and zero processed, before the
            // export adds to that count.
            CarregaInfo(utlist.Count, 0, MioResources.Utilizadores, "");
            ExportarUtiList(utlist);
            return true;
        }

        /// <summary>
        /// Removes in place every user whose UtilizadorID has no entry in the full mapping list and
        /// returns the same list object. For example, users 5, 7 and 9 with a mapping only for 7
        /// leave just user 7.
        /// </summary>
        private UtilizadorList FiltraUtilizadores(UtilizadorList utlist)
        {
            TR2000UtilizadorList list = new TR2000UtilizadorList(Sige3AppBase.Database);
            list.SelectAll();
            for (int i = utlist.Count - 1;i >= 0; i--)
            {
                if (list.IndexOfUtilizadorID(utlist[i].UtilizadorID) == -1)
                {
                    utlist.RemoveAt(i);
                }
            }
            return utlist;
        }

        /// <summary>
        /// Upserts each user into TABUTI. A user matches a row whose non-empty ALTUTI equals the
        /// user's ChaveTr2000; the first match is updated, and when there is no match a new row is
        /// inserted. The existing rows are loaded once, before the loop.
        /// </summary>
        public void ExportarUtiList(UtilizadorList utlist)
        {
            bool found;
            TABUTIList tuclist = new TABUTIList();

            // Returns before loading TABUTI when there is nothing to export.
            if (utlist.Count == 0) return;
            tuclist.SelectAll();

            TABUTI tuc;
            for (int i = 0;i < utlist.Count;i++)
            {
                found = false;
                // This log call runs once per user.
                RegistoAcessoInformacaoHelper.LogRead<Utilizador>(ActivityLogs.ActivityType.Exportado, utlist[i].ID.ToString(), null);

                for (int t = 0; t < tuclist.Count; t++)
                {
                    // The non-empty check stops a user with an empty ChaveTr2000 from matching
                    // rows whose ALTUTI is also empty.
                    if (tuclist[t].ALTUTI != "" && tuclist[t].ALTUTI == utlist[i].ChaveTr2000)
                    {
                        found = true;
                        tuc = tuclist[t];
                        
                        tuc.UpdateUtilizador(utlist[i]);

                        CarregaInfo(utlist.Count, 1, MioResources.Utilizadores, "");
                        break;
                    }
                    
                    Application.DoEvents();
                }

                if (!found)
                {
                    tuc = new TABUTI();
                    tuc.InsertUtilizador(utlist[i]);
                    CarregaInfo(utlist.Count, 1, MioResources.Utilizadores, "");
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Mirrors access points into UnitStatus when that table exists, exports access records
        /// into V20Records, then appends an export log row holding datai and dataf. Returns false
        /// only when, outside SQL mode, no accesses path is set, or when V20Records is missing or
        /// fails to be queried.
        /// </summary>
        public bool ExportaBiometria(DateTime datai, DateTime dataf, bool todoslocais, bool entredatas)
        {
            _datai = datai;
            _dataf = dataf;

            if (!MioApplication.SIGE.Params.Integracoes.TR2000.TRusasql)
            {
                if (MioApplication.SIGE.Params.Integracoes.TR2000.PathBDAcessos == "")
                {
                    return false;
                }

                Data.Access.CDB.InitAccess(MioApplication.SIGE.Params.Integracoes.TR2000.PathBDAcessos);
            }

            try
            {
                // Failures in the access point step are swallowed, so access records are still
                // exported.
                if (QuabeLor.Data.Access.CDB.Instance.TableInfo("UnitStatus") != "") ExportaLocais();
            }
            catch
            {
            }

            try
            {
                if (QuabeLor.Data.Access.CDB.Instance.TableInfo("V20Records") == "") return false;
            }
            catch
            {
                return false;
            }
            ExportaAcessos(todoslocais, entredatas);
            if (_mensagemerro != "")
            {
                CarregaInfo(0, 0, MioResources.A_construir_lista_de_acessos, _mensagemerro);
            }

            // Export later takes the DataFim of the last log row as the start of the next run.
            Tr2000ExportarLog t2e = new Tr2000ExportarLog(Sige3AppBase.Database);
            t2e.InsertTemp();
            t2e.DataFim = dataf;
            t2e.DataInicio = datai;
            t2e.deleted = Deleteds.NO;
            t2e.Update();
            return true;
        }

        /// <summary>
        /// Builds in-memory UnitStatus rows from the filtered access points. Each point's Nome
        /// becomes Location and its ID becomes SerialNo.
        /// </summary>
        private UnitStatusList GetUtitStatusList()
        {
            UnitStatus uts;
            UnitStatusList list = new UnitStatusList();
            AcessoPontoList l = new AcessoPontoList(Sige3AppBase.Database);
            l.SelectAll();
            l = FiltraLocais(l);
            for (int i = 0; i < l.Count; i++)
            {
                uts = new UnitStatus();

                uts.Location = l[i].Nome;
                uts.SerialNo = l[i].ID.ToString();

                list.Add(uts);
            }

            return list;
        }

        /// <summary>
        /// Uses the same backward in-place filter as FiltraUtilizadores, keeping only the points
        /// that IndexOfPontoAcesso finds in the mapping list.
        /// </summary>
        private AcessoPontoList FiltraLocais(AcessoPontoList Apl)
        {
            TR2000PontoAcessoList l = new TR2000PontoAcessoList(Sige3AppBase.Database);
            l.SelectAll();
            for (int i = Apl.Count - 1; i >= 0; i--)
            {
                if (l.IndexOfPontoAcesso(Apl[i]) == -1) Apl.RemoveAt(i);
            }

            return Apl;
        }

        /// <summary>
        /// SerialNo acts as the key. For each point, a row is inserted when no UnitStatus row has
        /// that SerialNo; otherwise the first matching row gets the new Location.
        /// </summary>
        private void ExportaLocais()
        {
            UnitStatusList utslist = GetUtitStatusList();
            CarregaInfo(utslist.Count, 0, MioResources.Locais, "");

            UnitStatusList u = new UnitStatusList();

            UnitStatus uts;

            string cond = "";
            for (int i = 0; i < utslist.Count; i++)
            {
                u.SelectAll();

                cond = "SerialNo = '" + utslist[i].SerialNo + "'";
                u.FilterQuery(cond);

                if (u.Count <= 0)
                {
                    uts = new UnitStatus();

                    uts.SerialNo = utslist[i].SerialNo;
                    uts.Location = utslist[i].Location;

                    uts.Insert();
                }
                else
                {
                    uts = u[0];
                    uts.Location = utslist[i].Location;
                    uts.Update();
                }

                Application.DoEvents();
                CarregaInfo(utslist.Count, 1, MioResources.Locais, "");
            }
        }

        /// <summary>
        /// Copies each built record into a fresh V20Records and inserts it. CompanyId is copied
        /// only when CodEmpresa is non-zero, the same condition under which GetV20RecordsList sets
        /// it.
        /// </summary>
        private void ExportaAcessos(bool todoslocais, bool entredatas)
        {
            V20RecordsList v20list = GetV20RecordsList(entredatas);
            CarregaInfo(v20list.Count, 0, MioResources.Acessos, "");

            if (todoslocais)
                if (v20list.Count > 0 && _dp != null)
                    _dp.Value = v20list[0].time;


            V20Records v20;
            for (int i = 0; i < v20list.Count; i++)
            {
                v20 = new V20Records();

                v20.pin = v20list[i].pin;
                v20.code = v20list[i].code;
                v20.machineID = v20list[i].machineID;
                v20.time = v20list[i].time;
                v20.offline = v20list[i].offline;
                v20.SiteName = v20list[i].SiteName;
                if (MioApplication.SIGE.Params.Integracoes.TR2000.CodEmpresa != 0) v20.CompanyId = v20list[i].CompanyId;

                v20.Insert();

                CarregaInfo(v20list.Count, 1, MioResources.Acessos, "");
            }
        }

        /// <summary>
        /// Goes through each profile, each of its users, and each of that user's access rows: rows
        /// within the period when entredatas is true, all rows otherwise. A row is kept only if it
        /// is WithAuthorization, its user has Processo above zero, and its access point ID is in
        /// the profile's point list. A user in two profiles is visited once per profile, so one row
        /// can be added twice.
        /// </summary>
        private V20RecordsList GetV20RecordsList(bool entredatas)
        {
            bool existe = false;
            V20Records v20;
            V20RecordsList list = new V20RecordsList();
            UtilizadorAcessoList utal = new UtilizadorAcessoList(Sige3AppBase.Database);
            TR2000PerfilList tpLista = new TR2000PerfilList(Sige3AppBase.Database);
            tpLista.SelectAll();
            CarregaInfo(tpLista.Count, 0, MioResources.A_construir_lista_de_acessos, "");
            foreach (TR2000Perfil tp in tpLista)
            {
                UtilizadorList ulist = tp.GetUtilizadorList();
                AcessoPontoList apLista = tp.GetListaAcessos();

                foreach (Utilizador u in ulist)
                {
                    if (entredatas)
                    {
                        utal.SelectByUtilizadorPeriodoOFF(u, _datai, _dataf);
                    }
                    else
                    {
                        utal.SelectByUtilizador(u);
                    }


                    for (int i = 0; i < utal.Count; i++)
                    {
                        if(utal[i].TipoAcesso == AccessValidation.WithAuthorization)
                        {
                            existe = false;
                            for (int j = 0; j < apLista.Count; j++)
                            {
                                // existe is reset before this loop, so with an empty apLista it
                                // stays false.
                                if (utal[i].AcessoPonto != null && utal[i].AcessoPonto.ID == apLista[j].ID) { existe = true; break; } else { existe = false; }
                            }

                            if(utal[i].Utilizador != null) MioApplication.Log(utal[i].Utilizador.Processo.ToString());
                            if ((utal[i].Utilizador != null && utal[i].Utilizador.Processo > 0) && existe && utal[i].TipoAcesso == AccessValidation.WithAuthorization)
                            {
                                v20 = new V20Records();

                                v20.machineID = (int)utal[i].refPontoAcesso;
                                v20.offline = 0;
                                v20.pin = MioConv.ToLong(utal[i].Utilizador.ChaveTr2000);
                                // Takes the calendar day of Data and the hour, minute and second
                                // of Hora. For example, Data at 10:00 with Hora 08:15:30.250 gives
                                // that day at 08:15:30, and the milliseconds are dropped.
                                v20.time = utal[i].Data.Date.AddHours(utal[i].Hora.Hour).AddMinutes(utal[i].Hora.Minute).AddSeconds(utal[i].Hora.Second);

                                // When Evento is 0 or below, or 1, the code comes from InOut:
                                // Entrada gives 7, Saida gives 8, and any other value gives 2. An
                                // Evento above 1 gives 9.
                                if(utal[i].Evento <= 1)
                                switch (utal[i].InOut)
                                {
                                    case AccessTypes.Entrada:
                                        v20.code = 7;
                                        break;
                                    case AccessTypes.Saida:
                                        v20.code = 8;
                                        break;
                                    default:
                                        v20.code = 2;
                                        break;
                                }
                                else v20.code = 9;
                                v20.SiteName = utal[i].PontoAcessoNome;

                                if (MioApplication.SIGE.Params.Integracoes.TR2000.CodEmpresa != 0) v20.CompanyId = MioApplication.SIGE.Params.Integracoes.TR2000.CodEmpresa;
                                
                                list.Add(v20);
                            }
                        }
                        Application.DoEvents();
                    }
                    // The total becomes the current profile's user count, replacing the profile
                    // count set at the start. The processed count grows by one per user across all
                    // profiles.
                    CarregaInfo(ulist.Count, 1, MioResources.A_construir_lista_de_acessos, tp.Nome);
                    Application.DoEvents();
                }
            }

            return list;
        }

        /// <summary>
        /// Finds the row whose text is Tipo, or adds one holding Total, 0 processed and an empty
        /// note; processa and Obs are ignored on that first call. On an existing row, a non-zero
        /// Total replaces the total, processa is added to the processed count and Obs replaces the
        /// note. For example, a row at 10 total and 3 processed, called with (10, 1), becomes 10
        /// and 4. Calls with Total 0, such as the error report, keep the stored total.
        /// </summary>
        private void CarregaInfo(long Total, int processa, string Tipo, string Obs)
        {
            // Export runs without a list view, so progress display is skipped there.
            if (_lv == null) return;
            Application.DoEvents();
            int processados = 0;
            ListViewItem lvi = null;

            lvi = _lv.FindItemWithText(Tipo);

            if (lvi == null)
            {
                lvi = new ListViewItem();

                lvi.Text = Tipo;
                lvi.SubItems.Add(Total.ToString());
                lvi.SubItems.Add("0");
                lvi.SubItems.Add("");

                _lv.Items.Add(lvi);
            }
            else
            {
                if (Total != 0)
                    lvi.SubItems[1].Text = Total.ToString();

                processados = (MioConv.ToInt(lvi.SubItems[2].Text) + processa);
                lvi.SubItems[2].Text = processados.ToString();
                lvi.SubItems[3].Text = Obs;
            }
            _lv.Refresh();
        }

        /// <summary>
        /// Runs an export without UI. In SQL mode, CDB is set up with SqlClient and the configured
        /// connection string, or a built-in local default when none is set. If log rows exist, the
        /// last row's DataFim and UPD seed the run. With no rows, the start is now and the update
        /// stamp is a fixed early date, so the changed-users query is not narrowed by a previous
        /// run.
        /// </summary>
        public static void Export()
        {
            if (MioApplication.SIGE.Params.Integracoes.TR2000.TRusasql)
            {
                string tr = MioApplication.SIGE.Params.Integracoes.ConectTr2000;

                if (string.IsNullOrEmpty(tr))
                {
                    tr = @"Server=.\sqlexpress;database=Tr2000;User ID=appuser;Password=<password>";
                }
                Data.Access.CDB.Init("System.Data.SqlClient", tr);
            }
            

            Tr2000ExportarLogList l = new Tr2000ExportarLogList(Sige3AppBase.Database);
            l.SelectAll();

            DateTime data;
            DateTime upd;
            if (l.Count > 0)
            {
                data = l[l.Count - 1].DataFim;
                upd = l[l.Count - 1].UPD;
            }
            else
            {
                data = DateTime.Now;
                upd = new DateTime(1900, 1, 1);
            } 

            ExportTempoReal e = new ExportTempoReal(null, null);
            e.ExportaUtilizadores(false, upd);


            // entredatas is true, so access rows are limited to the period from the stored start
            // date up to Sige3AppBase.Now.
            e.ExportaBiometria(data, Sige3AppBase.Now, false, true);
        }

        
    }
}
