using C = QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.DFormatacao
{
  public partial class ucDesignFormatacoes
  {
    /// <summary>
    /// Só as formatações do relatório r, com os desenhos dele (Edit procura neles o da linha). Depois de Init, que cria a
    /// lista; com o filtro ligado, ListSelect deixa-a assim.
    /// </summary>
    public void FilterByRelatorio(C.Relatorio r)
    {
      Filter = FilterType.DesenhoList;
      lista.SelectByRelatorio(r.ID);
      FilterD = new C.Desenhos.DesenhoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
      FilterD.SelectbyRelatorio(r);
      GridAddRows();
    }
  }
}
