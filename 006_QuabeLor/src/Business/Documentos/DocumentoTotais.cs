using System;
using System.Collections.Generic;
using System.Linq;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Os totais de um documento como se imprimem, calculados das suas linhas: o resumo por taxa de IVA, as retenções,
    /// o ilíquido, os descontos e o total com IVA.
    /// </summary>
    public class DocumentoTotais
    {
        private readonly TotalIvaList _Iva = new TotalIvaList();
        private readonly List<TotalRetencao> _Retencao = new List<TotalRetencao>();

        public DocumentoTotais(Documento doc)
        {
            foreach (DocumentoLinha l in doc.Linhas)
            {
                switch (l.Tipo)
                {
                    case DocumentoLinhaTipos.Texto:
                    case DocumentoLinhaTipos.Observacao:
                        continue;
                    case DocumentoLinhaTipos.Retencao:
                        continue;
                    case DocumentoLinhaTipos.DescontoFinanceiro:
                        TotalDescontoFinanceiro += l.TotalSemIva;
                        break;
                }
                decimal bruto = l.PrecoUnitario * (decimal)l.Quant;
                if (l.IvaIncluido) bruto = bruto / (1 + (decimal)l.IvaTaxa);
                TotalIliquido += Math.Round(bruto, 2);
                TotalDesconto += Math.Round(bruto, 2) - l.TotalSemIva;
                TotalComIva += l.TotalComIva;

                TotalIva t = _Iva.Find(i => i.Taxa == l.IvaTaxa && (i.MotivoCodigo ?? "") == (l.MotivoCodigoIva ?? ""));
                if (t == null)
                {
                    QuabeLor.Business.Taxes.IVA.Iva iva = l.Iva;
                    t = new TotalIva
                    {
                        Taxa = l.IvaTaxa,
                        MotivoCodigo = l.MotivoCodigoIva,
                        Nome = iva == null ? l.IvaTaxa100AsStr + "%" : iva.Nome,
                        Sigla = iva == null ? l.IvaTaxa100AsStr + "%" : iva.Sigla,
                        Memsagem = !string.IsNullOrEmpty(l.MotivoIva) ? l.MotivoIva : (iva == null ? "" : iva.Motivo)
                    };
                    _Iva.Add(t);
                }
                t.Incidencia += l.TotalSemIva;
                t.Imposto += l.ValorIva;
            }

            // Cada linha de retenção retém o seu valor sobre a incidência do documento (o total sem IVA das outras linhas).
            decimal incidencia = _Iva.Sum(i => i.Incidencia);
            foreach (DocumentoLinha l in doc.Linhas)
                if (l.Tipo == DocumentoLinhaTipos.Retencao)
                    _Retencao.Add(new TotalRetencao { Nome = l.Descricao, Incidencia = incidencia, Retencao = Math.Abs(l.TotalComIva) });
        }

        public TotalIvaList Iva { get { return _Iva; } }
        public List<TotalRetencao> Retencao { get { return _Retencao; } }
        public bool ExistsRetencao { get { return _Retencao.Count > 0; } }
        public decimal TotalRetencao { get { return _Retencao.Sum(r => r.Retencao); } }

        /// <summary>Soma dos preços sem IVA antes dos descontos.</summary>
        public decimal TotalIliquido { get; private set; }
        public decimal TotalDesconto { get; private set; }
        public decimal TotalDescontoFinanceiro { get; private set; }
        public decimal TotalComIva { get; private set; }
        public decimal Total1ComIva { get { return TotalComIva; } }
        public string Total1SemIvaAsStr { get { return MioConv.MoneyToStr(_Iva.Sum(i => i.Incidencia)); } }

        public decimal GetTotalIvaGuardado()
        {
            return _Iva.Sum(i => i.Imposto);
        }

        public decimal GetTotalComIvaGuardado()
        {
            return TotalComIva;
        }
    }

    /// <summary>
    /// O resumo de uma taxa de IVA do documento: incidência, imposto e, isenta, o motivo (Memsagem).
    /// </summary>
    public class TotalIva
    {
        public double Taxa { get; set; }
        public string MotivoCodigo { get; set; }
        public string Nome { get; set; }
        public string Sigla { get; set; }
        public string Memsagem { get; set; }
        public decimal Incidencia { get; set; }
        public decimal Imposto { get; set; }

        public double Taxa100 { get { return Math.Round(Taxa * 100, 2); } }
        public string Taxa100AsStr { get { return Taxa100 + "%"; } }
        public string IncidenciaAsStr { get { return MioConv.MoneyToStr(Incidencia); } }
        public string ImpostoAsStr { get { return MioConv.MoneyToStr(Imposto); } }
    }

    public class TotalIvaList : List<TotalIva>
    {
        /// <summary>Há uma taxa isenta (0 %).</summary>
        public bool HaveIsento()
        {
            return Exists(t => t.Taxa == 0);
        }

        /// <summary>Os motivos de isenção das taxas isentas, um por linha.</summary>
        public string SetMensagem()
        {
            return string.Join("\r\n", this.Where(t => t.Taxa == 0 && !string.IsNullOrEmpty(t.Memsagem)).Select(t => t.Memsagem).Distinct());
        }
    }

    /// <summary>
    /// Uma retenção do documento: a descrição, a incidência e o valor retido.
    /// </summary>
    public class TotalRetencao
    {
        public string Nome { get; set; }
        public decimal Incidencia { get; set; }
        public decimal Retencao { get; set; }

        public decimal Taxa100 { get { return Incidencia == 0 ? 0 : Math.Round(Retencao / Incidencia * 100, 2); } }
        public string Taxa100AsStr { get { return Taxa100 + "%"; } }
        public string IncidenciaAsStr { get { return MioConv.MoneyToStr(Incidencia); } }
    }
}
