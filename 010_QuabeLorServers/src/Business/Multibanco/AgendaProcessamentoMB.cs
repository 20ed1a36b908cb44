using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using QuabeLor.Multibanco.Interface.p;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Processamento local do Multibanco através do serviço central (007): os ficheiros de movimentos
    /// que o banco deixa na pasta de recepção vão para o serviço central e passam à pasta de backup;
    /// na hora agendada, os ficheiros de clientes (referências pendentes) que o serviço central prepara
    /// são escritos na pasta de envio para o banco.
    /// Pastas: chaves MBPastaRecepcao, MBPastaEnvio e MBPastaBackup do .config (por omissão MB\Recepcao,
    /// MB\Envio e MB\Backup junto do programa).
    /// </summary>
    public static class AgendaProcessamentoMB
    {
        public static MBProcessamentoResults Processar(bool agendado)
        {
            MBProcessamentoResults res = new MBProcessamentoResults();
            try
            {
                MutibancoWebService ws = new MutibancoWebService();

                string recep = Pasta("MBPastaRecepcao", "Recepcao");
                string backup = Pasta("MBPastaBackup", "Backup");
                foreach (string f in Directory.GetFiles(recep))
                {
                    List<string> linhas = new List<string>(File.ReadAllLines(f, Encoding.Default));
                    if (linhas.Count < 2)
                    {
                        res.MensagemErro = "Ficheiro de movimentos inválido: " + Path.GetFileName(f);
                        continue;
                    }
                    string header = linhas[0];
                    string trailer = linhas[linhas.Count - 1];
                    linhas.RemoveAt(linhas.Count - 1);
                    linhas.RemoveAt(0);

                    if (!ws.FicheiroMovimento(header, linhas.ToArray(), trailer, Path.GetFileName(f), true, true))
                    {
                        res.MensagemErro = "Ficheiro de movimentos recusado: " + Path.GetFileName(f);
                        continue;
                    }
                    string destino = Path.Combine(backup, Path.GetFileName(f));
                    if (File.Exists(destino)) File.Delete(destino);
                    File.Move(f, destino);
                    res.Movimentos++;
                }

                if (!agendado) return res;

                string envio = Pasta("MBPastaEnvio", "Envio");
                foreach (WSMIOParametros param in ws.GetMIOParametros())
                    foreach (long id in ws.MIOProcessaClientes(param))
                    {
                        List<string> linhas = new List<string>();
                        linhas.Add(ws.GetMIOClienteHeader(id));
                        linhas.AddRange(ws.GetMIOCliente(id));
                        linhas.Add(ws.GetMIOClienteTrailer(id));
                        string nome = "MIO" + id + "_" + ws.GetData().ToString("yyyyMMddHHmmss") + ".txt";
                        File.WriteAllLines(Path.Combine(envio, nome), linhas.ToArray(), Encoding.Default);
                        ws.LogMIOProcessamentoMB("Ficheiro de clientes " + nome + " (" + (linhas.Count - 2) + " referências)");
                        res.Clientes++;
                    }
            }
            catch (Exception ex)
            {
                res.MensagemErro = ex.Message;
            }
            return res;
        }

        private static string Pasta(string chave, string omissao)
        {
            string p = ConfigurationManager.AppSettings[chave];
            if (string.IsNullOrEmpty(p))
                p = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MB"), omissao);
            Directory.CreateDirectory(p);
            return p;
        }
    }
}
