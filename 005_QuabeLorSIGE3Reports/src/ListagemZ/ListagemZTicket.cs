/*
 * Prints a Z listing as a POS ticket. Print stores the listing in a static field and builds a
 * ticket from the tax groups, which are created on the first read of Ivas. That first read splits
 * the listing's documents into sales and returns, collects their payments into a payment list, and
 * sums each product line into a group keyed by tax rate and return flag, with a per-product sum
 * inside each group. The print overrides emit a header, one block per group with its products, and
 * a footer with sales, return and net totals plus per-payment-mode amounts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Business.Produtos;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Data.Sige3;
using Ticket = QuabeLor.Print.Tickets.Ticket;

namespace QuabeLor.SIGE3.Reports.ListagemZ
{
    public class ListagemZTicket : SIGETicketList2
    {
        /// <summary>
        /// Static, so every ticket shares it; Print assigns it before building the ticket, and
        /// IvasInit iterates it.
        /// </summary>
        private static QuabeLor.Business.Documentos.ListagensZ.ListagemZ _lz;
        private ListagemZ_Ivas _ivas;
        /// <summary>
        /// Assigned only in IvasInit, so the footer depends on Ivas having been read first, as
        /// Print does.
        /// </summary>
        private DocumentoPagamentoList dpl;
        /// <summary>
        /// Per-ticket flag that keeps the returns heading to a single print.
        /// </summary>
        private Boolean _printed = false;
        private ListagemZTicket(ReportSettings settings, string nome, bool UsaDriverPos)
            : base(settings, nome, UsaDriverPos)
        {
        }

    /// <summary>
    /// Configured ticket width from the document parameters, used as the full print width in every
    /// row below.
    /// </summary>
    public override int xx
    {
        get { return SIGE.Params.Documento.TicketWidth; }
    }
    private ListagemZ_Ivas Ivas
    {
      get { return GetIvas(); }
    }
    /// <summary>
    /// Builds the groups once and caches them; later reads return the same list without rescanning
    /// the documents.
    /// </summary>
    private ListagemZ_Ivas GetIvas()
    {
      if (_ivas != null) return _ivas;
      IvasInit();
      return _ivas;
    }
    private void IvasInit()
    {
      _ivas = new ListagemZ_Ivas();
      dpl = new DocumentoPagamentoList(Sige3AppBase.Database);
      for (int i = 0; i < _lz.Documentos.Count; i++)
      {
        int tipo;
        // Sales-type documents add their total to the payment list and count as sales (tipo 1).
        // Return-type documents add the negated total and count as returns (tipo 0). Any other
        // type gets -1 and is left out of both the payments and the groups.
        switch (_lz.Documentos[i].TipoDocumento.Tipo)
        {
          case TiposDocumento.RECIBOESTORNO:
          case TiposDocumento.NotaCredito:
          case TiposDocumento.VENDADINHEIRO:
          case TiposDocumento.VendaDinheiro:
          case TiposDocumento.Recibo:
          case TiposDocumento.FACTURARECIBO:
            dpl.Adiciona(_lz.Documentos[i], _lz.Documentos[i].PagamentosByFatura, _lz.Documentos[i].Total);
            tipo = 1;
            break;

          case TiposDocumento.Pagamento:
          case TiposDocumento.NotaDebito:
          case TiposDocumento.NotaDeDevolucao:
          case TiposDocumento.Venda_a_Dinheiro_Estorno:
          case TiposDocumento.AnulVendaDinheiro:
            dpl.Adiciona(_lz.Documentos[i], _lz.Documentos[i].PagamentosByFatura, -_lz.Documentos[i].Total);
            tipo = 0;
            break;

          default:
            tipo = -1;
            break;

        }
        if (tipo != -1)
          for (int j = 0; j < _lz.Documentos[i].Linhas.Count; j++)
          {
            DocumentoLinha line = _lz.Documentos[i].Linhas[j];
            // Lines with no product, or with a zero or negative quantity, are not counted in any
            // group.
            if (line.Produto != null && line.Quant > 0)
              _ivas.Add(line, tipo == 0);
          }
      }
      // Moves sales groups ahead of return groups so the returns heading falls once between them;
      // List.Sort is unstable, so order within each side may change.
      _ivas.SortDev();

    }
    protected override void PrintParam(Ticket p)
    {
      p.TextCL(0, xx, 4, "Listagem Z", 8, FontStyle.Bold);
      p.Line();
      p.TextL(0, xx, 3, "Nº: " + _lz.Num.ToString(), FontStyle.Regular);
      p.Text(0, xx, 3, "Data: " + MioConv.DateToStr(_lz.Data));
      p.TextRL(0, xx, 3, "Hora: " + MioConv.TimeToStr(_lz.Data));
      p.MoveR(0, 2);
      p.TextL(0, xx, 3, "Posto: " + _lz.PostoNome);
      p.TextL(0, xx, 3, "Funcionário(a): " + _lz.OperadorNome);
    }
    protected override void PrintTable1Header(Ticket p)
    {
      p.Line();
      p.TextCL(0, xx, 3, "Relatório de vendas", 8, FontStyle.Bold);
    }
    public void PrintHeaderDevolucao(Ticket p)
    {
        if (!_printed)
        {
            p.Line();
            p.TextCL(0, xx, 3, "Relatório de devoluções", 8, FontStyle.Bold);
            p.Line();
            _printed = true;
        }
    }
    protected override void PrintTable1Footer(Ticket p)
    {
      p.Line();

      // Each total row puts its label in the first 40 units, the quantity right-aligned in the
      // rest of the width and the amount right-aligned to the full width.
      p.Text(0, 40, 3, "Total Vendas: ", 8, FontStyle.Bold);
      p.TextRL(40, xx - 40, 3, Ivas.QuantVnd.ToString());
      p.TextRL(0, xx, 3, MioConv.ToStr(Ivas.TotalVnd));

      p.Text(0, 40, 3, "Total Dev.: ", 8, FontStyle.Bold);
      p.TextRL(40, xx - 40, 3, Ivas.QuantDev.ToString());
      p.TextRL(0, xx, 3, MioConv.ToStr(Ivas.TotalDev));

      p.Text(0, 40, 3, "Total: ", 8, FontStyle.Bold);
      p.TextRL(40, xx - 40, 3, Ivas.Quant.ToString());
      p.TextRL(0, xx, 3, MioConv.ToStr(Ivas.Total));

      // One row per payment list entry, showing its mode name and paid value; returns were added
      // with negated totals.
      if (dpl.Count > 0)
      {
        p.Line();
        for (int i = 0; i < dpl.Count; i++)
        {
          p.Text(0, xx, 3,dpl[i].Modo.Nome , 8, FontStyle.Bold);
          p.TextRL(0, xx, 3, MioConv.ToStr(dpl[i].ValorPago));
        }
      }

    }
    protected override void PrintTable1Line(object line1, Ticket p)
    {
      ListagemZ_Iva iva = (ListagemZ_Iva)line1;
      // Because sales groups sort first, the first return group reached prints the returns heading
      // and later ones skip it.
      if (iva.IsDevolucao) PrintHeaderDevolucao(p);
      p.Line();
      // The rate is scaled by 100 for display, so a Taxa of 0.25 prints as SUJEITO A IVA 25%.
      double perc = iva.Taxa * 100;
      p.Text(0, 35, 3, "SUJEITO A IVA " + perc.ToString() + "%", 8, FontStyle.Bold);
      p.TextRL(35, xx - 35, 3, iva.Quant.ToString());
      p.TextRL(0, xx, 3, MioConv.ToStr(iva.Total));
      p.Line();
    }
    protected override void PrintTable2Header(object line1, Ticket draw)
    {
    }
    protected override void PrintTable2Footer(object line1, Ticket draw)
    {
    }
    protected override void PrintTable2Line(object line1, object line2, Ticket p)
    {
      ListagemZ_prod line = (ListagemZ_prod)line2;
      p.Text(0, 35, 3, line.Produto.Descricao, 8, FontStyle.Regular);
      p.TextRL(35, xx - 35, 3, line.Quant.ToString());
      p.TextRL(0, xx, 3, MioConv.ToStr(line.Total));
    }
    protected override List<Object> GetList2(object line1)
    {
      ListagemZ_Iva iva = (ListagemZ_Iva)line1;
      // Supplies the group's products, in the order they were first met, as the nested rows for
      // that group.
      return iva.Produtos.AsGeneric;
    }
    public static void Print(QuabeLor.Business.Documentos.ListagensZ.ListagemZ lz)
    {
      Print(lz, null);
    }
    public static void Print(QuabeLor.Business.Documentos.ListagensZ.ListagemZ lz, ReportSettings settings)
    {
      // Has to be assigned before Ivas is read, because IvasInit iterates this listing.
      _lz = lz;
      ListagemZTicket ticket = new ListagemZTicket(settings, "Listagem Z", SIGE.Gestor.Params.UtilizaDriverPOS);
      // Reading Ivas here runs IvasInit, which also fills the payment list the footer prints.
      ticket.Print(ticket.Ivas.AsGeneric);
    }
  }
  /// <summary>
  /// One tax-rate bucket for either sales or returns, holding the summed quantity, the total with
  /// tax and a per-product breakdown.
  /// </summary>
  public class ListagemZ_Iva
  {
    private bool _devolucao;
    private double _taxa;
    private double _quant;
    private decimal _total;
    private ListagemZ_prods _prods;

    public ListagemZ_Iva(double taxa, bool devolucao)
    {
      _taxa = taxa;
      _devolucao = devolucao;
      _prods = new ListagemZ_prods();
    }
    public bool IsDevolucao
    {
      get { return _devolucao; }
    }
    public double Taxa
    {
      get { return _taxa; }
    }

    public double Quant
    {
      get { return _quant; }
    }

    public decimal Total
    {
      get { return _total; }
    }

    public ListagemZ_prods Produtos
    {
      get { return _prods; }
    }

    internal void Add(DocumentoLinha line, Boolean devolucao)
    {
      // Uses the stored total with tax and passes each line on to the product breakdown, so the
      // bucket total equals the sum of its product totals.
      _quant += line.Quant;
      _total += line.TotalComIvaGuardado;
      _prods.Add(line,devolucao);
    }
  }

  public class ListagemZ_Ivas : List<ListagemZ_Iva>
  {
    public List<Object> AsGeneric
    {
      get
      {
        return GetAsGeneric();
      }
    }
    private List<Object> GetAsGeneric()
    {
      List<Object> gen = new List<object>();
      for (int i = 0; i < Count; i++)
        gen.Add(base[i]);
      return gen;
    }
    public double Quant
    {
      get
      {
        return GetQuant();
      }
    }

    /// <summary>
    /// Net quantity with return buckets subtracted: sales of 10 and returns of 3 give 7, while
    /// QuantVnd gives 10 and QuantDev gives 3.
    /// </summary>
    private double GetQuant()
    {
      Double vret = 0;
      for (int i = 0; i < Count; i++)
      {
        if (base[i].IsDevolucao)
          vret -= base[i].Quant;
        else
          vret += base[i].Quant;
      }
      return vret;
    }
    public double QuantVnd
    {
        get
        {
            return GetQuantVnd();
        }
    }

    private double GetQuantVnd()
    {
      Double vret = 0;
      for (int i = 0; i < Count; i++)
      {
        if (!base[i].IsDevolucao)
          vret += base[i].Quant;
      }
      return vret;
    }

    public double QuantDev
    {
      get
      {
        return GetQuantDev();
      }
    }

    private double GetQuantDev()
    {
      Double vret = 0;
      for (int i = 0; i < Count; i++)
      {
        if (base[i].IsDevolucao)
          vret += base[i].Quant;
      }
      return vret;
    }

    public decimal Total
    {
      get
      {
        return GetTotal();
      }
    }

    /// <summary>
    /// Net total built like GetQuant, with return bucket totals subtracted from sales bucket
    /// totals.
    /// </summary>
    private decimal GetTotal()
    {
      Decimal vret = 0;
      for (int i = 0; i < Count; i++)
      {
        if (base[i].IsDevolucao)
          vret -= base[i].Total;
        else
          vret += base[i].Total;
      }
      return vret;
    }

    public decimal TotalVnd
    {
      get
      {
        return GetTotalVnd();
      }
    }

    private decimal GetTotalVnd()
    {

      Decimal vret = 0;
      for (int i = 0; i < Count; i++)
      {
        if (!base[i].IsDevolucao)
          vret += base[i].Total;

      }
      return vret;
    }

    public decimal TotalDev
    {
      get
      {
        return GetTotalDev();
      }
    }

    private decimal GetTotalDev()
    {

      Decimal vret = 0;
      for (int i = 0; i < Count; i++)
      {
        if (base[i].IsDevolucao)
          vret += base[i].Total;

      }
      return vret;
    }

    /// <summary>
    /// Finds the bucket with the same rate and return flag, or appends a new one, then adds the
    /// line to it.
    /// </summary>
    public void Add(DocumentoLinha line, Boolean devolucao)
    {
      ListagemZ_Iva iva;
      int iAdd = IndexOfTaxa(line.IvaTaxa,devolucao);
      if (iAdd != -1)
        iva = base[iAdd];
      else
      {
        iva = new ListagemZ_Iva(line.IvaTaxa, devolucao);
        base.Add(iva);
      }
      iva.Add(line,devolucao);
    }
    private int IndexOfTaxa(double taxa, Boolean devolucao)
    {
      for (int i = 0; i < Count; i++)
        if (taxa == base[i].Taxa && base[i].IsDevolucao == devolucao) return i;
      return -1;
    }

    public void SortDev()
    {
      this.Sort(SortDevolucoes);
    }

    /// <summary>
    /// Compares only the return flag: sales sort before returns, and items on the same side compare
    /// equal.
    /// </summary>
    private int SortDevolucoes(ListagemZ_Iva pid1, ListagemZ_Iva pid2)
    {
      if (!pid1.IsDevolucao && pid2.IsDevolucao) return -1;
      if (pid1.IsDevolucao && !pid2.IsDevolucao) return 1;
      return 0;
    }
  }

  /// <summary>
  /// Per-product sum of quantity and total with tax inside one tax bucket.
  /// </summary>
  public class ListagemZ_prod
  {
    private Produto _produto;
    private double _quant;
    private decimal _total;
    private Boolean _isDevolucao;

    public ListagemZ_prod(Produto prod, Boolean devolucao)
    {
      _produto = prod;
      _isDevolucao = devolucao;
    }
    /// <summary>
    /// This overload leaves the return flag at false.
    /// </summary>
    public ListagemZ_prod(Produto prod, Double quant, Decimal total)
    {
      _produto = prod;
      _quant = quant;
      _total = total;
    }
    public Produto Produto
    {
      get { return _produto; }
    }

    public double Quant
    {
      get { return _quant; }
      set { _quant = value; }
    }

    public decimal Total
    {
      get { return _total; }
      set { _total = value; }
    }

    public Boolean IsDevolucao
    {
      get { return _isDevolucao; }
    }
    /// <summary>
    /// Accumulates only the line's quantity and stored total with tax; the flag argument is not
    /// read here.
    /// </summary>
    internal void Add(DocumentoLinha line,Boolean devolucao)
    {
      _quant += line.Quant;
      _total += line.TotalComIvaGuardado;
    }
  }

  public class ListagemZ_prods : List<ListagemZ_prod>
  {
    public List<Object> AsGeneric
    {
      get
      {
        return GetAsGeneric();
      }
    }
    private List<Object> GetAsGeneric()
    {
      List<Object> gen = new List<object>();
      for (int i = 0; i < Count; i++)
        gen.Add(base[i]);
      return gen;
    }
    internal void Add(DocumentoLinha line,Boolean devolucao)
    {
      ListagemZ_prod prod;
      int iAdd = IndexOfProduto(line.Produto,devolucao);
      if (iAdd != -1)
        prod = base[iAdd];
      else
      {
        prod = new ListagemZ_prod(line.Produto,devolucao);
        base.Add(prod);
      }
      prod.Add(line,devolucao);
    }
    private int IndexOfProduto(Produto prod, Boolean devolucao)
    {
      // A null product never matches, so each such line would get an entry of its own.
      if (prod == null) return -1;
      for (int i = 0; i < Count; i++)
        if (base[i].Produto.ProdutoID == prod.ProdutoID && base[i].IsDevolucao == devolucao ) return i;
      return -1;
    }
  }
}
