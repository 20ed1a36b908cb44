/*
 * Declares the contracts for data records and record lists in the business layer, as interfaces
 * only, with no behaviour of their own. Each record interface joins IDBEntityBase, IParsable,
 * IWebObject and IDBList with a flat set of get/set properties. Each list interface joins
 * IDBEntityListBase, the non-generic IList, ICollection and IEnumerable, IWebList and IWebObject,
 * and adds a few void Select methods. No property is typed as another record interface, so records
 * name related rows only by long ref... values that match other records' key types. A caller fills
 * a list by calling one of its Select methods and then reads the rows back through the list
 * itself.
 */
namespace QuabeLor.Business
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using QuabeLor.Data;
    using QuabeLor.Types;

    /// <summary>
    /// Like every list interface here, this one inherits only the non-generic IList, so its items
    /// come back as object and callers must cast them. The three selectors narrow by PostoID alone,
    /// by PostoID with a long AppID, or by PostoID with an int AppTipoID.
    /// </summary>
    public interface IcorPostoAplicacaoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        /// <summary>
        /// Each Select method here returns void, so the rows it picks are not handed back; callers
        /// read them afterwards through the list object, for example through its IList members.
        /// </summary>
        void SelectRowByPosto(long PostoID);
        void SelectRowByPostoAplicacao(long PostoID, long AppID);
        void SelectRowByPostoAplicacaoTipo(long PostoID, int AppTipoID);
    }

    /// <summary>
    /// Carries both a bool IsTerminal and an int Tipo, and nothing in the interface makes the two
    /// agree. InOut and Tipo are plain ints whose range the type does not limit.
    /// </summary>
    public interface IcorPostoHardware : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        /// <summary>
        /// deleted is an int here, as in most records, but ItblAcessoLocal types it as Deleteds and
        /// ItblAluno and ItblAno use a bool named Deleted. Code that tests deletion across records
        /// cannot assume one type.
        /// </summary>
        int deleted { get; set; }
        int InOut { get; set; }
        bool IsTerminal { get; set; }
        bool NotLocal { get; set; }
        long PC { get; set; }
        string Porta { get; set; }
        /// <summary>
        /// Long, the same type as refPostoHardware on IcorPostoPeriferico, so a value passes
        /// between them without conversion.
        /// </summary>
        long PostoHardwareID { get; set; }
        /// <summary>
        /// Long, matching ItblAcessoPonto.AcessoPontoID.
        /// </summary>
        long refAcessoPonto { get; set; }
        long refPosto { get; set; }
        int Tipo { get; set; }
        /// <summary>
        /// Every record interface in this namespace declares UPD as a DateTime except IregLotacao
        /// and Isysdiagrams.
        /// </summary>
        DateTime UPD { get; set; }
        /// <summary>
        /// USR is a long wherever it appears. IcorVersao, the four log interfaces, IregLotacao and
        /// Isysdiagrams do not declare it.
        /// </summary>
        long USR { get; set; }
    }

    public interface IcorPostoHardwareList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByPosto(long PostoID);
    }

    public interface IcorPostoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        /// <summary>
        /// Unlike the other lists, this one selects only by string values, IP or Nome, and takes no
        /// numeric key. The signature does not fix how strings are matched or how null is treated.
        /// </summary>
        void SelectRowByIP(string IP);
        void SelectRowByNome(string Nome);
    }

    /// <summary>
    /// Holds two long references: refPosto, and refPostoHardware, whose type matches
    /// IcorPostoHardware.PostoHardwareID.
    /// </summary>
    public interface IcorPostoPeriferico : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long PC { get; set; }
        long PostoPerifericoID { get; set; }
        long refPosto { get; set; }
        long refPostoHardware { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface IcorPostoPerifericoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        /// <summary>
        /// Same long type as the other SelectRowByPosto methods, although the parameter is named ID
        /// here rather than PostoID.
        /// </summary>
        void SelectRowByPosto(long ID);
    }

    /// <summary>
    /// Puts both Ethernet settings (string EthernetIP, int EthernetPort) and serial settings
    /// (string SerialPorta, int SerialConfig) on one record next to an int Tipo. The interface does
    /// not tie either group to a Tipo value.
    /// </summary>
    public interface IcorRedeCan : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        string EthernetIP { get; set; }
        int EthernetPort { get; set; }
        /// <summary>
        /// NetID is an int, while the record's own key RedeCanID is a long.
        /// </summary>
        int NetID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long RedeCanID { get; set; }
        long refPosto { get; set; }
        int SerialConfig { get; set; }
        string SerialPorta { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// Keyed by a long ID with a separate int CardID. refRedeCan is a long like
    /// IcorRedeCan.RedeCanID, which is what IcorRedeCanCardList.SelectRowByRedeCan takes.
    /// </summary>
    public interface IcorRedeCanCard : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        bool AcessosMultiplos { get; set; }
        int CardID { get; set; }
        int deleted { get; set; }
        long ID { get; set; }
        int LerNCartao { get; set; }
        int Modelo { get; set; }
        int Modo { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refRedeCan { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface IcorRedeCanCardList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByRedeCan(long ID);
    }

    public interface IcorRedeCanList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByPosto(long ID);
    }

    /// <summary>
    /// Shares AcessosMultiplos, LerNCartao, Modo and Nome with IcorRedeCanCard, with the same
    /// types. In place of refRedeCan, CardID and Modelo it has a string IP and an int Porto.
    /// </summary>
    public interface IcorRedeEthernet : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        bool AcessosMultiplos { get; set; }
        int deleted { get; set; }
        long ID { get; set; }
        string IP { get; set; }
        int LerNCartao { get; set; }
        int Modo { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        int Porto { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// refRelatorioGrupoID is a long like IcorRelatorioGrupo.ID, and
    /// IcorRelatorioList.SelectByRefGrupo takes a long GrupoID. Both records carry an int Ordem.
    /// </summary>
    public interface IcorRelatorio : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        string Nome { get; set; }
        string NomeInterno { get; set; }
        int Ordem { get; set; }
        long PC { get; set; }
        long refRelatorioGrupoID { get; set; }
        /// <summary>
        /// A long value held apart from the record key ID.
        /// </summary>
        long ReportNumber { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// Declares the same members as IcorRelatorioFiltroNotList. IcorRelatorioFiltros has the same
    /// set plus an int Ordem. All three pair a long refRelatorio with a long refRelatorioTipo.
    /// </summary>
    public interface IcorRelatorioFiltroNecessarios : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refRelatorio { get; set; }
        long refRelatorioTipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// Its members are the same as IcorRelatorioFiltroNecessarios, but it is a separate interface,
    /// so an object typed as one cannot be assigned to the other without a cast.
    /// </summary>
    public interface IcorRelatorioFiltroNotList : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refRelatorio { get; set; }
        long refRelatorioTipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface IcorRelatorioFiltros : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        int Ordem { get; set; }
        long PC { get; set; }
        long refRelatorio { get; set; }
        long refRelatorioTipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface IcorRelatorioGrupo : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        string Nome { get; set; }
        int Ordem { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface IcorRelatorioList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectByRefGrupo(long GrupoID);
    }

    public interface IcorRelatorioTipos : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// The three selectors each take a single long ID and are named after the three filter record
    /// interfaces. Because they return void on the same list, this contract does not say whether a
    /// second call replaces or adds to the rows left by the first.
    /// </summary>
    public interface IcorRelatorioTiposList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectFiltrosbyRelatorioID(long ID);
        void SelectFiltrosNecessariosbyRelatorioID(long ID);
        void SelectFiltrosNotListbyRelatorioID(long ID);
    }

    /// <summary>
    /// TreeGestorID and refTreeGestorID are both long, so one record can hold another record's
    /// TreeGestorID. chave, IconID and Treeclick are further long values beside them.
    /// </summary>
    public interface IcorTreeGestor : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long chave { get; set; }
        int deleted { get; set; }
        long IconID { get; set; }
        string Nome { get; set; }
        int Ordem { get; set; }
        long PC { get; set; }
        long refTreeGestorID { get; set; }
        long Treeclick { get; set; }
        long TreeGestorID { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface IcorTreeGestorList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        /// <summary>
        /// Takes a long ID with the same type as refTreeGestorID.
        /// </summary>
        void SelectByrefTree(long ID);
        /// <summary>
        /// Takes no argument, so the rule for what counts as a root lies in the implementing class,
        /// not with the caller.
        /// </summary>
        void SelectRoots();
    }

    /// <summary>
    /// Versao and Revisao are strings, so comparing two versions depends on how the caller parses
    /// them. Data is a DateTime and EmActualizacao a bool.
    /// </summary>
    public interface IcorVersao : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        DateTime Data { get; set; }
        int deleted { get; set; }
        bool EmActualizacao { get; set; }
        string Revisao { get; set; }
        DateTime UPD { get; set; }
        string Versao { get; set; }
        long VersaoID { get; set; }
    }

    /// <summary>
    /// Data and Hora are both full DateTime values. CartaoSerial is a string held beside the long
    /// refCartao.
    /// </summary>
    public interface IlogAcesso : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        string CartaoSerial { get; set; }
        DateTime Data { get; set; }
        int deleted { get; set; }
        DateTime Hora { get; set; }
        string Leitor { get; set; }
        long LogID { get; set; }
        long PC { get; set; }
        long refCartao { get; set; }
        long refLocal { get; set; }
        long refTerminal { get; set; }
        long refUtilizador { get; set; }
        int TipoAcesso { get; set; }
        DateTime UPD { get; set; }
    }

    public interface IlogAcessoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        /// <summary>
        /// The day is passed as a DateTime, which also carries a time of day. The signature alone
        /// does not say whether that part is used. Tipo is an int.
        /// </summary>
        void SelectInOutByDay(int Tipo, DateTime dia);
    }

    /// <summary>
    /// Has the same members and types as IlogNoteiro apart from the key name. Posto here is a
    /// string, whereas other records hold a long refPosto. Valor is a decimal.
    /// </summary>
    public interface IlogMoedeiro : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        DateTime Data { get; set; }
        int deleted { get; set; }
        string Evento { get; set; }
        long logMoedeiroID { get; set; }
        string Porta { get; set; }
        string Posto { get; set; }
        DateTime UPD { get; set; }
        decimal Valor { get; set; }
    }

    /// <summary>
    /// Same shape as IlogMoedeiro, with logNoteiroID as its long key.
    /// </summary>
    public interface IlogNoteiro : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        DateTime Data { get; set; }
        int deleted { get; set; }
        string Evento { get; set; }
        long logNoteiroID { get; set; }
        string Porta { get; set; }
        string Posto { get; set; }
        DateTime UPD { get; set; }
        decimal Valor { get; set; }
    }

    /// <summary>
    /// Holds a long refVending and a string Evento, and has no Valor.
    /// </summary>
    public interface IlogVending : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        DateTime Data { get; set; }
        int deleted { get; set; }
        string Evento { get; set; }
        long logVendingID { get; set; }
        long refVending { get; set; }
        DateTime UPD { get; set; }
    }

    /// <summary>
    /// Its card reference is spelled refcartao, unlike refCartao elsewhere. The list's
    /// SelectRowByLocalCartao takes both a long Local and a long Cartao.
    /// </summary>
    public interface IregAcessoLocalUtilizador : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refAcessoLocal { get; set; }
        long refcartao { get; set; }
        long refGrupoUtilizador { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface IregAcessoLocalUtilizadorList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByLocalCartao(long Local, long Cartao);
    }

    /// <summary>
    /// Declares only three members: no key, deleted flag, UPD, PC or USR. A row is identified here
    /// only by its refAcessoLocal and refGrupoUtilizador pair.
    /// </summary>
    public interface IregLotacao : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int Lotacao { get; set; }
        long refAcessoLocal { get; set; }
        long refGrupoUtilizador { get; set; }
    }

    public interface IregLotacaoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        /// <summary>
        /// Takes no argument, unlike SelectByLocal, which takes a long Local.
        /// </summary>
        void SelectAll();
        void SelectByLocal(long Local);
    }

    /// <summary>
    /// Uses int for all its ids and byte[] for definition, and has none of the UPD, PC or USR
    /// members the other records share.
    /// </summary>
    public interface Isysdiagrams : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        byte[] definition { get; set; }
        int diagram_id { get; set; }
        string name { get; set; }
        int principal_id { get; set; }
        int version { get; set; }
    }

    public interface ItblAcessoBilhetica : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refCartao { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoBilheticaList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByCartao(long Cartao);
    }

    public interface ItblAcessoLocal : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        /// <summary>
        /// Pairs a bool ControlaLotacao with an int Lotacao. refParentLocalID has the same long
        /// type as ID, and refAcessoZona matches ItblAcessoZona.AcessoZonaID. AntiPassBack is also
        /// declared on ItblAcessoRegra.
        /// </summary>
        bool AntiPassBack { get; set; }
        bool ControlaLotacao { get; set; }
        /// <summary>
        /// Typed as Deleteds rather than the int used by most records.
        /// </summary>
        Deleteds deleted { get; set; }
        long ID { get; set; }
        int Lotacao { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refAcessoZona { get; set; }
        long refParentLocalID { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoLocalList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowbyZona(long Zona);
    }

    /// <summary>
    /// Holds one pair of long references, refAcessoLocal and refAcessoLotacao, and its list can
    /// select by either side.
    /// </summary>
    public interface ItblAcessoLocalLotacao : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refAcessoLocal { get; set; }
        long refAcessoLotacao { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoLocalLotacaoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoLocal(long ID);
        void SelectRowByAcessoLotacao(long ID);
    }

    /// <summary>
    /// Carries a bool ContaLotacao, an int Lotacao and a long refGrupoUtilizador. Its list selects
    /// by AcessoLocal or by Grupo.
    /// </summary>
    public interface ItblAcessoLotacaoGrupoUtilizador : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        bool ContaLotacao { get; set; }
        int deleted { get; set; }
        long ID { get; set; }
        int Lotacao { get; set; }
        long PC { get; set; }
        long refGrupoUtilizador { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoLotacaoGrupoUtilizadorList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoLocal(long AcessoLocal);
        void SelectRowByGrupo(long Grupo);
    }

    /// <summary>
    /// refAcessoRegraTimeProfile is a long like
    /// ItblAcessoRegraTimeProfile.AcessoRegraTimeProfileID, and refAcessoLocal matches
    /// ItblAcessoLocal.ID.
    /// </summary>
    public interface ItblAcessoPonto : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoPontoID { get; set; }
        int deleted { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refAcessoLocal { get; set; }
        long refAcessoRegraTimeProfile { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoPontoGrupo : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoPontoGrupoID { get; set; }
        int deleted { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// Holds one pair of long keys, refAcessoPonto and refAcessoPontoGrupo.
    /// ItblAcessoPontoGruposList can select from either side of the pair.
    /// </summary>
    public interface ItblAcessoPontoGrupos : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoPontoGruposID { get; set; }
        int deleted { get; set; }
        long PC { get; set; }
        long refAcessoPonto { get; set; }
        long refAcessoPontoGrupo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoPontoGruposList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoPonto(long ID);
        void SelectRowByAcessoPontoGrupo(long ID);
    }

    /// <summary>
    /// Five of these selectors take a long ID. SelectRowByNotGrupo takes none, so its selection
    /// rule rests entirely in the implementation.
    /// </summary>
    public interface ItblAcessoPontoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoLocal(long ID);
        void SelectRowByAcessoRegra(long ID);
        void SelectRowByGrupo(long ID);
        void SelectRowByNotGrupo();
        void SelectRowByRedeCanCard(long ID);
        void SelectRowByRedeEthernet(long ID);
    }

    /// <summary>
    /// Nivel and Tempo are ints, and Temporario and BloqueiaTemporario are separate bools. The
    /// interface puts no bounds on any of them.
    /// </summary>
    public interface ItblAcessoRegra : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoRegraID { get; set; }
        bool AntiPassBack { get; set; }
        bool BloqueiaTemporario { get; set; }
        int deleted { get; set; }
        int Nivel { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        int Tempo { get; set; }
        bool Temporario { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// Carries the same four validity members as ItblAcessoRegraUtilizador and
    /// ItblAcessoRegraUtilizadorGrupo, with the same types.
    /// </summary>
    public interface ItblAcessoRegraBilhetica : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refAcessoBilhetica { get; set; }
        long refAcessoRegra { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        bool UtilizaValidade { get; set; }
        /// <summary>
        /// Because ValidadeFim is a non-nullable DateTime, it always holds some value. Whether it
        /// applies is carried separately by ValidadeFimActiva, and UtilizaValidade is another
        /// separate flag. Nothing here requires ValidadeFim to be later than ValidadeInicio.
        /// </summary>
        DateTime ValidadeFim { get; set; }
        bool ValidadeFimActiva { get; set; }
        DateTime ValidadeInicio { get; set; }
    }

    public interface ItblAcessoRegraBilheticaList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByRegra(long Regra);
    }

    /// <summary>
    /// Each selector takes one long value named after a linking record: Bilhetica, GrupoUtilizador
    /// or Utilizador.
    /// </summary>
    public interface ItblAcessoRegraList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByBilhetica(long Bilhetica);
        void SelectRowByGrupoUtilizador(long Grupo);
        void SelectRowByUtilizador(long Utilizador);
    }

    /// <summary>
    /// Holds four long references at once (ponto, ponto group, regra and time profile). The
    /// interface does not say which of them may be left unset.
    /// </summary>
    public interface ItblAcessoRegraProfiles : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoRegraProfilesID { get; set; }
        int deleted { get; set; }
        long PC { get; set; }
        long refAcessoPonto { get; set; }
        long refAcessoPontoGrupo { get; set; }
        long refAcessoRegra { get; set; }
        long refAcessoRegraTimeProfile { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoRegraProfilesList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoPonto(long ID);
        void SelectRowByAcessoPontoGrupo(long ID);
        void SelectRowByRegra(long ID);
        void SelectRowByTimeProfile(long ID);
    }

    /// <summary>
    /// The seven Dow flags are separate bools, so any combination can be set, alongside AllDay,
    /// Feriados and Ferias.
    /// </summary>
    public interface ItblAcessoRegraTime : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoRegraTimeID { get; set; }
        bool AllDay { get; set; }
        int deleted { get; set; }
        bool DowDom { get; set; }
        bool DowQua { get; set; }
        bool DowQui { get; set; }
        bool DowSab { get; set; }
        bool DowSeg { get; set; }
        bool DowSex { get; set; }
        bool DowTer { get; set; }
        bool Feriados { get; set; }
        bool Ferias { get; set; }
        /// <summary>
        /// HoraInicio and HoraFim are full DateTime values, so code comparing them has to decide
        /// whether the date part counts.
        /// </summary>
        DateTime HoraFim { get; set; }
        DateTime HoraInicio { get; set; }
        long PC { get; set; }
        /// <summary>
        /// Named refAcessoTimeProfile, though the long key it matches is
        /// ItblAcessoRegraTimeProfile.AcessoRegraTimeProfileID.
        /// ItblAcessoRegraTimeList.SelectRowByProfile takes the same long.
        /// </summary>
        long refAcessoTimeProfile { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoRegraTimeList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByProfile(long ID);
    }

    public interface ItblAcessoRegraTimeProfile : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoRegraTimeProfileID { get; set; }
        int deleted { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    public interface ItblAcessoRegraUtilizador : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoRegraUtilizadorID { get; set; }
        int deleted { get; set; }
        long PC { get; set; }
        long refAcessoRegra { get; set; }
        long refUtilizador { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        bool UtilizaValidade { get; set; }
        DateTime ValidadeFim { get; set; }
        bool ValidadeFimActiva { get; set; }
        DateTime ValidadeInicio { get; set; }
    }

    public interface ItblAcessoRegraUtilizadorGrupo : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoRegraUtilizadorGrupoID { get; set; }
        int deleted { get; set; }
        long PC { get; set; }
        long refAcessoRegra { get; set; }
        long refUtilizadorGrupo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        bool UtilizaValidade { get; set; }
        DateTime ValidadeFim { get; set; }
        bool ValidadeFimActiva { get; set; }
        DateTime ValidadeInicio { get; set; }
    }

    public interface ItblAcessoRegraUtilizadorGrupoList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoRegra(long ID);
        void SelectRowByUtilizadorGrupo(long ID);
    }

    public interface ItblAcessoRegraUtilizadorList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoRegra(long ID);
        void SelectRowByUtilizador(long ID);
    }

    /// <summary>
    /// Holds four long references (ponto, CAN card, Ethernet and refeitorio) plus an int Tipo. Its
    /// list can select by any one of them. Valor is an int here, unlike the decimal Valor on the
    /// coin and note logs.
    /// </summary>
    public interface ItblAcessoTerminal : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        int deleted { get; set; }
        long PC { get; set; }
        long refAcessoPonto { get; set; }
        long refRedeCanCard { get; set; }
        long refRedeEthernet { get; set; }
        long refRefeitorio { get; set; }
        long TerminalID { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        int Valor { get; set; }
    }

    public interface ItblAcessoTerminalList : IDBEntityListBase, System.Collections.IList, ICollection, System.Collections.IEnumerable, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectRowByAcessoPonto(long ID);
        void SelectRowByRedeCanCard(long ID);
        void SelectRowByRedeEthernet(long ID);
        void SelectRowByRefeitorio(long ID);
        void SelectRowByTipo(int Tipo);
    }

    /// <summary>
    /// refAcessoZonaParent has the same long type as AcessoZonaID, so a zona can name another
    /// zona's key.
    /// </summary>
    public interface ItblAcessoZona : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long AcessoZonaID { get; set; }
        int deleted { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refAcessoZonaParent { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// Uses a bool named Deleted, with a capital D, rather than the int deleted most records use.
    /// It holds three separate long refUtilizador... members and a long refTurma.
    /// </summary>
    public interface ItblAluno : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        bool Deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refTurma { get; set; }
        long refUtilizadorEncarregado { get; set; }
        long refUtilizadorMae { get; set; }
        long refUtilizadorPai { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }

    /// <summary>
    /// Also uses a bool Deleted. Its long refAnoLectivo and refCiclo are held next to a string
    /// Nome.
    /// </summary>
    public interface ItblAno : IDBEntityBase, IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        bool Deleted { get; set; }
        long ID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refAnoLectivo { get; set; }
        long refCiclo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
