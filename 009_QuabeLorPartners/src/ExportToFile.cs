/*
 * Exports validated access records as fixed-width lines to a timestamped text file, then records
 * the exported period in a log table. Export takes the end of the last logged export as the start
 * date and calls ExportaBiometria. ExportaBiometria stores the period in fields that
 * GetAcessosList reads. GetAcessosList builds one line for each validated access at a point in the
 * user's profile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Tr2000;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners
{
	public class ExportToFile
	{
		public ExportToFile()
		{
		}
		private DateTime _datai, _dataf;
		private String _mensagemerro = "";
		public bool ExportaBiometria(String caminho, DateTime datai, DateTime dataf, bool todoslocais, bool entredatas)
		{

			_datai = datai;
			_dataf = dataf;
			// The period fields are set first because the date-filtered query reads them.
			List<string> fich = GetAcessosList(entredatas);
			if (fich.Count > 0)
			{
				try
				{
					// Nothing is written when no records matched, but the log row below is still
					// inserted; a failed write returns false before logging.
					File.WriteAllLines(Path.Combine(caminho, "TR" + QuabeLor.CalteviaConv.DateTimeToStr(DateTime.Now, false)), fich.ToArray());
				}
				catch
				{
					return false;
				}
			}
			Tr2000ExportarLog ll = new Tr2000ExportarLog(Sige3AppBase.Database);
			ll.InsertTemp();
			ll.DataFim = dataf;
			ll.DataInicio = datai;
			ll.deleted = Data.Deleteds.Deleted;
			ll.Update();
            
			return true;
		}

		private AcessoPontoList FiltraLocais(AcessoPontoList Apl)
		{
			TR2000PontoAcessoList TrList = new TR2000PontoAcessoList(Sige3AppBase.Database);
			TrList.SelectAll();
			// Walks backwards so RemoveAt does not shift entries that are still to be checked.
			for (int i = Apl.Count - 1; i >= 0; i--)
			{
				if (TrList.IndexOfPontoAcesso(Apl[i]) == -1)
					Apl.RemoveAt(i);
			}
			return Apl;
		}

		private List<String> GetAcessosList(bool entredatas)
		{
			bool acesso = false;
			UtilizadorAcessoList uEnt;
			UtilizadorList uList;
			AcessoPontoList apList;
			TR2000PerfilList PerfilList = new TR2000PerfilList(Sige3AppBase.Database);
			PerfilList.SelectAll();
			List<String> lista = new List<string>();
			foreach (var perfil in PerfilList)
			{
				uList = perfil.GetUtilizadorList();
				apList = perfil.GetListaAcessos();
				foreach (var u in uList)
				{
					uEnt = new UtilizadorAcessoList(Sige3AppBase.Database);
					if (entredatas)
					{
						uEnt.SelectByUtilizadorPeriodoOFF(u, _datai, _dataf);
					}
					else
					{
						uEnt.SelectByUtilizador(u);
					}
					for (int i = 0; i < uEnt.Count; i++)
					{
						if (uEnt[i].TipoAcesso == Types.Enums2.AccessValidation.Validado)
						{

							acesso = false;
							for (int j = 0; j < apList.Count; j++)
							{
								if (uEnt[i].AcessoPonto != null && uEnt[i].AcessoPonto.ID == apList[j].ID)
								{
									acesso = true;
									break;
								}
								acesso = false;
							}
                            if(uEnt[i].Utilizador!=null)
                            Applications.CalteviaApplicationBase.Log(uEnt[i].Utilizador.Processo.ToString());
							if (uEnt[i].Utilizador != null && uEnt[i].Utilizador.Processo > 0 && acesso && uEnt[i].TipoAcesso == Types.Enums2.AccessValidation.Validado)
							{

								// The point name and card number are each left-padded with zeros
								// to 12 characters, and longer values are kept whole. A two-digit
								// direction code and the timestamp follow. Point "7" and card
								// "123" give "000000000007000000000123", then "45" for an entry.
								String val = uEnt[i].PontoAcessoNome.PadLeft(12, '0');


								val += uEnt[i].CartaoNumero.PadLeft(12, '0');

								if (uEnt[i].InOut == Types.Enums2.AccessTypes.Entrada)
									val += "45";
								else
									val += "53";

								// Joins the record's date with the hour, minute and second of its
								// separate time field, dropping fractional seconds.
								DateTime di = uEnt[i].Data.Date;
								di = di.AddHours(uEnt[i].Hora.Hour);
								di = di.AddMinutes(uEnt[i].Hora.Minute);
								val += CalteviaConv.DateTimeToStr(di.AddSeconds(uEnt[i].Hora.Second), false);
								lista.Add(val);
							}
						}
						System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			return lista;
		}

		public static void Export(String caminho)
		{
			DateTime datai, dataf;
			Tr2000ExportarLogList uaList = new Tr2000ExportarLogList(Sige3AppBase.Database);
			uaList.SelectAll();
			if (uaList.Count > 0)
			{
				// The next export starts where the last selected log entry ended.
				datai = uaList[uaList.Count - 1].DataFim;
				dataf = uaList[uaList.Count - 1].UPD;
			}
			else
			{
				datai = DateTime.Now;
				dataf = new DateTime(1900, 01, 01);
			}

			ExportToFile export = new ExportToFile();
			export.ExportaBiometria(caminho, datai, Sige3AppBase.Now, false, true);
		}

	}
}
