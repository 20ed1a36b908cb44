using System;
using QuabeLor.Applications;
using QuabeLor.Data.Sige3;
using QuabeLor.Net.Frames;
using QuabeLor.Security;
using QuabeLor.Types.Enums;
using QuabeLor.Applications.Hard;

namespace QuabeLor.Sige3.Business
{
    /// <summary>
    /// Base das aplicações SIGE3: dá às entidades a base de dados do SIGE3.
    /// </summary>
    public abstract partial class Sige3AppBase : MioApplicationBase
    {
        /// <summary>
        /// Quando definido, dá a string de ligação da base de dados com o nome indicado (ex.: o assistente de licença).
        /// </summary>
        public static System.Func<string, DBConnectionStringResponse> OnGetConnectionString;

        private static Sige3Database _database;

        /// <summary>
        /// As verificações de permissões dos ecrãs (SecurityNS.Securities) chegam à da aplicação em curso.
        /// </summary>
        static Sige3AppBase()
        {
            SecurityNS.Securities.Verificacao = delegate(ActionType actionType, string actionName)
            {
                MioApplicationBase app = MioApplicationBase.Instance;
                if (app == null)
                    return SecurityResult.ErrorDisable(actionName);
                return app.CheckSecurity(actionType, actionName);
            };
        }

        /// <summary>
        /// A aplicação que não abre a sua base de dados (IMioAppDatabase) trabalha com a do SIGE3 (Instance.Database).
        /// </summary>
        protected Sige3AppBase()
        {
            if (base.Database == null)
                base._database = Database;
        }

        /// <summary>A aplicação SIGE3 em curso (null quando a aplicação em curso não o é).</summary>
        public new static Sige3AppBase Instance
        {
            get { return MioApplicationBase.Instance as Sige3AppBase; }
        }

        /// <summary>Se o operador pode usar a acção (acesso à acção).</summary>
        public static bool CheckSecurity(IProfileAction action)
        {
            return CheckSecurity(ActionType.Access, action);
        }

        /// <summary>Se o operador pode fazer a operação indicada na acção.</summary>
        public static bool CheckSecurity(ActionType actionType, IProfileAction action)
        {
            if (action == null)
                return false;
            return SecurityNS.Securities.CheckSecurity(actionType, action.ActionName).Enable;
        }

        /// <summary>Dá à aplicação em curso a entidade por omissão quando ainda não tem nenhuma.</summary>
        public static void SetEntidadeIfNull()
        {
            if (MioApplicationBase.Instance != null)
                MioApplicationBase.Instance.SetEntidadeIfNull2();
        }

        /// <summary>Verdadeiro quando o sistema licenciado é o Unicard.</summary>
        public bool IsUnicard
        {
            get { return Sistema == QuabeLor.Licences.SistemaTipos.Unicard; }
        }

        /// <summary>Passa a trabalhar com a entidade dada (escolhida no login).</summary>
        public static void MudarEntidade(QuabeLor.Business.Entidades.Entidade entidade)
        {
            if (entidade != null && Info != null)
                Info.EntidadeBase = entidade as QuabeLor.Applications.Infos.IEntidadeBase;
        }

        /// <summary>Passa a trabalhar como o posto dado (escolhido no login).</summary>
        public static void MudarPosto(QuabeLor.Business.Config.RedeSIGE.Postos.Posto posto)
        {
            if (posto != null && Info != null)
                Info.Computer = posto;
        }

        /// <summary>Verdadeiro quando a aplicação usa a imagem da marca do Unicard (ver IsUnicard).</summary>
        public bool IsValnotra
        {
            get { return IsUnicard; }
        }

        /// <summary>O nome do sistema licenciado (ex.: SIGE).</summary>
        public string SistemaNome
        {
            get { return Sistema.ToString(); }
        }

        /// <summary>
        /// Os periféricos do posto em curso (Postos > Hardware), cada um na sua porta; os serviços abrem os seus
        /// equipamentos (placas, redes) das suas próprias tabelas.
        /// </summary>
        public override void HardwareInitList()
        {
            if (this is IMioService || Info.Computer == null)
                return;
            foreach (QuabeLor.Business.Config.RedeSIGE.Postos.PostoHardware h in Info.Computer.Hardware)
            {
                Periferico p = new Periferico(!h.NotLocal, (QuabeLor.Hardware.HardwareTipos)h.TipoAsInt, h.refAcessoPonto, h.InOut, h.CodigoAtivacao);
                p.ID = h.ID;
                p.Fill(h.Porta);
                AddHardware(p);
            }
        }

        public void CardReadersConnect(CardReaders.EventConnect lerCartao)
        {
            Hardware.CardReaders.Connect(lerCartao);
        }

        public void CardReadersDisConnect(CardReaders.EventConnect lerCartao)
        {
            Hardware.CardReaders.Disconnect(lerCartao);
        }

        private readonly System.Collections.Generic.Dictionary<QuabeLor.Business.Cartoes.ConnectCardResponse.EventResponse, CardReaders.EventConnect> _cardResponses =
            new System.Collections.Generic.Dictionary<QuabeLor.Business.Cartoes.ConnectCardResponse.EventResponse, CardReaders.EventConnect>();

        /// <summary>Liga um leitor que recebe o cartão lido já com o seu cartão e utilizador.</summary>
        public void CardReadersConnect(QuabeLor.Business.Cartoes.ConnectCardResponse.EventResponse lerCartao)
        {
            CardReaders.EventConnect ev = (sender, card) => lerCartao(new QuabeLor.Business.Cartoes.ConnectCardResponse(card as QuabeLor.Hardware.Card, sender));
            _cardResponses[lerCartao] = ev;
            CardReadersConnect(ev);
        }

        public void CardReadersDisConnect(QuabeLor.Business.Cartoes.ConnectCardResponse.EventResponse lerCartao)
        {
            CardReaders.EventConnect ev;
            if (_cardResponses.TryGetValue(lerCartao, out ev))
            {
                _cardResponses.Remove(lerCartao);
                CardReadersDisConnect(ev);
            }
        }

        /// <summary>
        /// A base de dados do SIGE3: a da aplicação em curso, ou uma criada no primeiro uso quando não há aplicação.
        /// </summary>
        public new static Sige3Database Database
        {
            get
            {
                MioApplicationBase app = MioApplicationBase.Instance;
                if (app != null && app.Database is Sige3Database)
                    return (Sige3Database)app.Database;
                if (_database == null)
                    _database = new Sige3Database();
                return _database;
            }
        }

        /// <summary>
        /// Data e hora do servidor de base de dados.
        /// </summary>
        public static DateTime Now
        {
            get { return Database.GetNow(); }
        }
    }
}
