/*
 * Builds the lines of an accounting export file in memory: a header built from the current
 * application time, then D document records, M movement records and optional F cash-flow records,
 * each made by a record class that joins its fields through MBformats and then frames the whole
 * line to width 172. Lines are appended to Linhas in call order, so the caller must add each D
 * record before its M lines. GetToFile puts Header first; if SetHeader was never called, that
 * first element is the empty string set by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.F3M
{
    public class F3MFicheiro
    {
        public F3MFicheiro()
        {
            this.Header = "";
            this.Linhas = new List<string>();
        }

        public List<string> Linhas { get; set; }
        public string Header { get; set; }

        /// <summary>
        /// Can be called before or after the lines are added, because GetToFile reads Header only
        /// when the output is assembled; a second call replaces the earlier header.
        /// </summary>
        internal void SetHeader(int instituicao,int ano)
        {
            var now = Sige3AppBase.Now;
            F3MHeader header = new F3MHeader();
            header.Aplicacao = "WinCTB";
            header.Vercao = 71;
            header.InstituicaoDestino = instituicao;
            header.AnoDestino = ano;
            // Both values come from a single read of Sige3AppBase.Now, so the date and the hour
            // describe the same instant.
            header.DataCriacao = now.ToString("yyyyMMdd");
            header.HoraCriacao = now.ToString("HHmm");
            this.Header = header.ToTextLine();
            
        }

        /// <summary>
        /// The caller supplies dindex and nlinhas; nothing here checks them against the M lines
        /// added later for the same document.
        /// </summary>
        internal void AddLineDocumento(int dindex,int ano,int mes,int dia,string docnum,decimal total,int nlinhas, string TipoDocumento,string codigodiario)
        {
            var d1 = new F3MRegistoD();
            d1.Identificador = dindex;
            d1.CodigoDiario = codigodiario;
            d1.Ano = ano;
            d1.Mes = mes;
            d1.Dia = dia;
            d1.TipoDocumento = TipoDocumento;
            d1.NumeroDocumento = docnum;
            d1.Abreviatura = "";
            d1.Total = total;
            d1.NumeroLinhas = nlinhas;
            this.Linhas.Add(d1.ToTextLine());
        }

        /// <summary>
        /// Writes one M line and, when Fluxocaixa is non-empty, an F line straight after it that
        /// repeats the account, valencia, amount and document number. The F line takes its nature
        /// from fluxonatureza rather than NaturezaMovimento.
        /// </summary>
        internal void AddLineM(int docid,int nlinha, string descricao, string conta, string valencia, string NaturezaMovimento, string fluxonatureza,decimal total, string docnum, string Fluxocaixa = "")
        {
            var d2 = new F3MRegistoM();
            d2.Identificador = docid;
            d2.NumeroLinha = nlinha;
            // The two-digit code comes from a global integration parameter, so every M line in a
            // file gets the same code.
            d2.Codigo = QuabeLor.Business.MioApplication.SIGE.Params.Integracoes.F3MCodigoDescritivo;
            d2.Descricao = descricao;
            d2.Conta = conta;
            d2.Valencia = valencia;
            d2.NaturezaMovimento = NaturezaMovimento;
            d2.ValorMovimento = total;
            d2.NumeroDocumento = docnum;
            d2.FluxoCaixa = Fluxocaixa;
            this.Linhas.Add(d2.ToTextLine());

            // Adiciona linha no F para efetuar o mapa de fluxso de caixa
            if (!string.IsNullOrEmpty(Fluxocaixa))
            {
                var fl = new F3MRegistoF();
                fl.Identificador = docid;
                fl.NumeroLinhaDocumento = nlinha;
                fl.NumeroLinha = 1; //Sempre a 1 na linha F.
                fl.Conta = conta;
                fl.Valencia = valencia;
                fl.NaturezaMovimento = fluxonatureza;
                fl.ValorMovimento = total;
                fl.NumeroDocumento = docnum;
                fl.FluxoCaixa = Fluxocaixa;
                this.Linhas.Add(fl.ToTextLine());
            }
        }

        /// <summary>
        /// Returns a new array, so later additions to Linhas do not change an array already
        /// returned.
        /// </summary>
        internal string[] GetToFile()
        {
            var r = new List<string>();
            r.Add(this.Header);
            r.AddRange(this.Linhas);
            return r.ToArray();
        }

        /// <summary>
        /// The date is written as four-digit year, month and day, the same as "yyyyMMdd", between
        /// the two-digit institution field and the type text.
        /// </summary>
        internal string GetFileName(string tipo, DateTime dia, int InstituicaoDestino)
        {
            return "CTB" + MBformats.Numeros(InstituicaoDestino,2) + dia.ToString("yyyy") + dia.ToString("MM") + dia.ToString("dd") + tipo + ".f3m";
        }
    }


    /// <summary>
    /// Header line: application name in width 6, version and institution in width 2 each, year in
    /// width 4, then the 8-character date and 4-character time, which are appended as given. The
    /// given widths add up to 26 before the whole line is framed to 172.
    /// </summary>
    class F3MHeader
    {
        public string Aplicacao { get; set; }
        public int Vercao { get; set; }
        public int InstituicaoDestino { get; set; }
        public int AnoDestino { get; set; }
        public string DataCriacao { get; set; }
        public string HoraCriacao { get; set; }

        
        public string ToTextLine()
        {
            var r = MBformats.FormatarFrame(this.Aplicacao, 6);
            r += MBformats.Numeros(this.Vercao, 2);
            r += MBformats.Numeros(this.InstituicaoDestino, 2);
            r += MBformats.Numeros(this.AnoDestino, 4);
            r += this.DataCriacao;
            r += this.HoraCriacao;
            r = MBformats.FormatarFrame(r, 172);
            return r;
        }
    }

    /// <summary>
    /// Document record: with the widths passed here, 1+6+3+4+2+2+5+50+6+14+4, the fields add up to
    /// 97 characters before the line is framed to 172.
    /// </summary>
    class F3MRegistoD
    {
        public string ToTextLine()
        {
            // Tnnnnnnccc aaaammdd TipoDocumento NumeroDocumento Abreviatura Total NumeroLinhas

            var r = "D";
            r += MBformats.Numeros(this.Identificador,6);
            r += MBformats.FormatarFrame(this.CodigoDiario, 3);
            r += MBformats.Numeros(this.Ano,4);
            r += MBformats.Numeros(this.Mes,2);
            r += MBformats.Numeros(this.Dia,2);
            r += MBformats.FormatarFrame(this.TipoDocumento, 5);
            r += MBformats.FormatarFrame(this.NumeroDocumento, 50);
            r += MBformats.FormatarFrame(this.Abreviatura, 6);
            r += MBformats.Dinheiro(this.Total,14);
            r += MBformats.Numeros(this.NumeroLinhas,4);
            r = MBformats.FormatarFrame(r, 172);
            return r;
        }

        public long Identificador { get; set; }
        public string CodigoDiario { get; set; }

        public int Ano { get; set; }
        public int Mes { get; set; }
        public int Dia { get; set; }
        
        public string TipoDocumento { get; set; }
        public string NumeroDocumento { get; set; }
        public string Abreviatura { get; set; }
        public decimal Total { get; set; }
        public int NumeroLinhas { get; set; }
    }

    /// <summary>
    /// Cash-flow record tied to one M line by Identificador and NumeroLinhaDocumento. With the
    /// widths passed here, 1+6+6+4+10+10+10+1+14+50, the fields add up to 112 before framing.
    /// </summary>
    class F3MRegistoF
    {
        public string ToTextLine()
        {
            var r = "F";
            r += MBformats.Numeros(this.Identificador, 6);
            r += MBformats.Numeros(this.NumeroLinhaDocumento, 6);
            r += MBformats.Numeros(this.NumeroLinha, 4);

            // In this record the flow code comes before the account, while the M record puts it
            // last.
            r += MBformats.FormatarFrame(this.FluxoCaixa, 10);
            r += MBformats.FormatarFrame(this.Conta, 10);
            r += MBformats.FormatarFrame(this.Valencia, 10);

            r += MBformats.FormatarFrame(this.NaturezaMovimento, 1);
            r += MBformats.Dinheiro(this.ValorMovimento, 14);
            r += MBformats.FormatarFrame(this.NumeroDocumento, 50);

            r = MBformats.FormatarFrame(r, 172);
            return r;

        }

        public int Identificador { get; set; }
        public int NumeroLinhaDocumento { get; set; }
        public int NumeroLinha { get; set; }

        public string Conta { get; set; }
        public string Valencia { get; set; }
        public string NaturezaMovimento { get; set; }
        public decimal ValorMovimento { get; set; }
        public string NumeroDocumento { get; set; }
        public string FluxoCaixa { get; set; }
    }

    /// <summary>
    /// Movement record whose given widths, 1+6+4+2+25+10+10+1+14+50+14+21+4+10, add up to exactly
    /// 172, so the final framing has nothing left to fill.
    /// </summary>
    class F3MRegistoM
    {
        public string ToTextLine()
        { 
            var r = "M";
            
            r += MBformats.Numeros(this.Identificador, 6);
            r += MBformats.Numeros(this.NumeroLinha, 4);
            r += MBformats.Numeros(this.Codigo, 2);
            r += MBformats.FormatarFrame(this.Descricao, 25);
            r += MBformats.FormatarFrame(this.Conta, 10);
            r += MBformats.FormatarFrame(this.Valencia, 10);
            r += MBformats.FormatarFrame(this.NaturezaMovimento, 1);
            r += MBformats.Dinheiro(this.ValorMovimento,14);
            r += MBformats.FormatarFrame(this.NumeroDocumento, 50);
            // These three fields are always written as zero, blank and zero, and no property feeds
            // them.
            r += MBformats.Numeros(0, 14);
            r += MBformats.FormatarFrame("", 21);
            r += MBformats.Numeros(0, 4);
            r += MBformats.FormatarFrame(this.FluxoCaixa,10);
            r = MBformats.FormatarFrame(r, 172);
            return r;
        }

        public int Identificador { get; set; }
        public int NumeroLinha { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string Conta { get; set; }
        public string Valencia { get; set; }
        public string NaturezaMovimento { get; set; }
        public decimal ValorMovimento { get; set; }
        public string NumeroDocumento { get; set; }
        public string FluxoCaixa { get; set; }
    }


}
