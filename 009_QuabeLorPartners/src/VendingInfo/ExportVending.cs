/*
 * Exports one day of vending records as a semicolon-separated CSV file into the configured export
 * folder, and records the exported day under the "LastExportVending" config key. Sync reads that
 * key, picks the following day and calls Export. Export writes the file and then stores that day,
 * so the next Sync moves on by one day. Each Sync call exports at most one day, so catching up
 * after missed days takes one call per day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;


namespace QuabeLor.Partners.VendingInfo
{
    public class ExportVending
    {
        public void Sync()
        {
            if (string.IsNullOrEmpty(MioApplication.SIGE.Params.Integracoes.CaminhoExportacaoFicheiroVending))
                return;

            var config = new ConfigParamList(Sige3.Business.Sige3AppBase.Database);
            config.SelectByChave("LastExportVending");

            // With no stored key the start is two days before today, so the first export targets
            // yesterday and walks forward from there.
            var d = config.FirstOrDefault()!=null? DateTime.Parse(config.FirstOrDefault().Valor) : DateTime.Now.Date.AddDays(-2);
            // The stored value is the last day already exported, so the next candidate is the day
            // after it.
            d = d.AddDays(1);

            // Only a finished past day is exported, and only from 01:00 on. For example, if the
            // last export was the 10th, the 11th is written once the clock passes 01:00 on the
            // 12th.
            if ((DateTime.Now.Hour >= 1) && (DateTime.Now.Date > d.Date))
                Export(d);
        }

        private void Export(DateTime d)
        {
            var vendingInfoList = new QuabeLor.Business.Config.RedeSIGE.Vendings.VendingInfoList(Sige3.Business.Sige3AppBase.Database);
            vendingInfoList.SelectByDia(d);

            var csvLines = new List<string>();

            // The header row keeps the same column order as the data rows built below.
            csvLines.Add(string.Join(";", new string[]
            {
                MioResources.Data,
                MioResources.Hora,
                MioResources.Codigo,
                MioResources.Quant.ToString(),
                MioResources.Unidade,
                MioResources.Processo.ToString(),
                MioResources.Nome
            }));

            foreach (var item in vendingInfoList)
            {
                csvLines.Add(string.Join(";", new string[]
                {
                    item.Data,
                    item.Hora,
                    item.Codigo,
                    item.Quant.ToString(),
                    item.Unidade,
                    item.Processo.ToString(),
                    item.Nome
                }));
            }

            // The file name carries the exported day. Rerunning the same day overwrites that day's
            // file.
            File.WriteAllLines(Path.Combine(MioApplication.SIGE.Params.Integracoes.CaminhoExportacaoFicheiroVending,
                $"Vending_{d.ToString("yyyy-MM-dd")}.csv"), csvLines.ToArray());


            var config = new ConfigParamList(Sige3.Business.Sige3AppBase.Database);
            config.SelectByChave("LastExportVending");

            var configP = config.FirstOrDefault();
            if (configP == null)
                configP = new ConfigParam(Sige3.Business.Sige3AppBase.Database);

            configP.Chave = "LastExportVending";
            // The key is saved only after the file write succeeds, so a failed write leaves the
            // day to be retried by the next Sync.
            configP.Valor = d.ToString("yyyy-MM-dd HH:mm:ss");

            configP.UpdateOrInsert();
        }      

    }


}
