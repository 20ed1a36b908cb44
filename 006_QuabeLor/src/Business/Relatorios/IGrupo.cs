/*
 * A report grouping level tied to a report by refRelatorio, with a GrupoTipos kind and its int
 * mirror, field and total lists, an X position, a level number, a forced page break flag and a
 * height. It also offers up and down moves and a field index check by order.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IGrupo : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {

        ICampoList GetListaCampos();

        bool OrdenarParaBaixo();
        bool OrdenarParaCima();

        long refRelatorio { get; set; }
        IRelatorio Relatorio { get; }
        string RelatorioNome { get; }
        QuabeLor.Business.Relatorios.Enums.GrupoTipos TipoGrupo { get; set; }
        int TipoGrupoAsInt { get; set; }
        ICampoList ListaCampos { get; }
        ITotalList ITotais { get; }
        ICampoList ListaTotal { get; }
        int VerificaIndexCampo(int ordem);

        int PosicaoX { get; set; }

        int Nivel { get; set; }

        bool ForcaQuebraPagina { get; set; }

        int Altura { get; set; }

        GrupoBusinessBase GetBusiness();
    }
}
