using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Terminal biométrico (IP, porto, modo de funcionamento, ponto de acesso ou refeitório que serve).
    /// </summary>
    [Serializable]
    public class BTerminal : tblBTerminal
    {
        public BTerminal()
        {
        }

        public BTerminal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BTerminalList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// Os postos que mostram os acessos do terminal: os que têm periférico no seu ponto de acesso.
        /// </summary>
        public QuabeLor.Business.Config.RedeSIGE.Postos.PostoList PostosAcessos
        {
            get
            {
                var l = new QuabeLor.Business.Config.RedeSIGE.Postos.PostoList(Database);
                if (refAcessoPonto != 0) l.SelectByAcessoPonto(refAcessoPonto);
                return l;
            }
        }

        public new BioTerminalTipos Tipo
        {
            get { return (BioTerminalTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        /// <summary>
        /// Terminal da segunda geração (ligado pelo BioV2): os modelos que os serviços e o registo de templates ligam
        /// com BioV2, o BioStation A2 e o RFID V2.
        /// </summary>
        public bool IsV2
        {
            get
            {
                switch (Tipo)
                {
                    case BioTerminalTipos.BioLite:
                    case BioTerminalTipos.BioStationA2:
                    case BioTerminalTipos.Xpass_s2:
                    case BioTerminalTipos.Xpass_d2:
                    case BioTerminalTipos.FaceStationF2:
                    case BioTerminalTipos.FaceLiteStationFL2:
                    case BioTerminalTipos.XpassS2:
                    case BioTerminalTipos.XpassD2:
                    case BioTerminalTipos.Xstation2:
                    case BioTerminalTipos.SupremaRFIDV2:
                    case BioTerminalTipos.BioPass_K80:
                    case BioTerminalTipos.BioLite_N:
                    case BioTerminalTipos.BioStation_T2:
                    case BioTerminalTipos.Xpass_S2:
                    case BioTerminalTipos.BioStation_A2:
                    case BioTerminalTipos.BioStation_L2:
                    case BioTerminalTipos.SecuProx:
                    case BioTerminalTipos.BioPass_Face_M50W:
                    case BioTerminalTipos.BioPass_Face_M50:
                    case BioTerminalTipos.BioStation_L2_Face:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// Ligado, como o serviço da biometria o deixou no estado do terminal.
        /// </summary>
        public bool Online
        {
            get { var info = BTerminalInfo2List.SelectByTerminal(this); return info != null && info.Online; }
        }

        /// <summary>
        /// A configuração do terminal (grupos de acesso, horários) foi enviada.
        /// </summary>
        public bool Atualizado
        {
            get { var info = BTerminalInfo2List.SelectByTerminal(this); return info != null && info.Enviado != 0; }
        }

        /// <summary>
        /// Até quando o serviço já leu os registos de acessos do terminal (1900 enquanto nunca leu).
        /// </summary>
        public DateTime LastLogPull
        {
            get
            {
                var l = BActualizarList.SelectByTerminal(this);
                return l.Count > 0 ? ((BActualizar)l[0]).LogAcessoUPD : new DateTime(1900, 1, 1);
            }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public int ModoAsInt
        {
            get { return (int)Modo; }
            set { Modo = (QuabeLor.Hardware.CanCardModes)value; }
        }

        public string ModoAsStr
        {
            get { return Modo.ToString(); }
        }

        public AcessoPonto AcessoPonto
        {
            get { return refAcessoPonto == 0 ? null : AcessoPonto.Select(Database, refAcessoPonto); }
        }

        /// <summary>
        /// Os terminais biométricos estão licenciados: há uma chave válida do Gestor (Licenca.Check) e o seu número de
        /// licenças (0: sem limite) cobre os terminais registados, mais um quando novo. Sem chave válida, nunca.
        /// </summary>
        public static bool ValidarLicenca(bool novo)
        {
            int licencas;
            if (!QuabeLor.Business.Licences.Licenca.Check(QuabeLor.Types.Enums2.AplicacaoTipos.Gestor, out licencas).IsOk())
                return false;
            if (licencas == 0)
                return true;
            return BTerminalList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database).Count + (novo ? 1 : 0) <= licencas;
        }

        public static BTerminal GetByID(Sige3Database database, long id)
        {
            BTerminal t = new BTerminal(database);
            return t.Select(id) ? t : null;
        }

        /// <summary>
        /// Os postos que mostram os consumos do refeitório do terminal: o posto a que o terminal está ligado.
        /// </summary>
        public QuabeLor.Business.Config.RedeSIGE.Postos.PostoList PostosRefeitorio
        {
            get
            {
                var l = new QuabeLor.Business.Config.RedeSIGE.Postos.PostoList(Database);
                var p = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(Database);
                if (refPosto != 0 && p.Select(refPosto)) l.Add(p);
                return l;
            }
        }

        /// <summary>
        /// Os administradores do terminal: os utilizadores com nível de administração no seu acesso ao terminal.
        /// </summary>
        public QuabeLor.Business.Utilizadores.UtilizadorList GetAdmins()
        {
            var l = new QuabeLor.Business.Utilizadores.UtilizadorList(Database);
            foreach (var acesso in BUtilizadorAcessoTerminalList.GetByTerminal(ID))
            {
                if (acesso.NivelAdmin != UserLevel.Administrador || l.IndexOfID(acesso.refUtilizadorID) >= 0) continue;
                var u = QuabeLor.Business.Utilizadores.Utilizador.GetByID(acesso.refUtilizadorID);
                if (u != null) l.Add(u);
            }
            return l;
        }

        /// <summary>
        /// Se o utilizador do terminal com este número (o ID, o processo ou um cartão do utilizador) é administrador
        /// do terminal.
        /// </summary>
        public bool IsAdmin(uint id)
        {
            foreach (var u in GetAdmins())
            {
                if (u.ID == id || u.Processo == id) return true;
                foreach (var c in QuabeLor.Business.Cartoes.CartaoList.GetByUserID(u.ID))
                    if (c.ID == id) return true;
            }
            return false;
        }
    }
}
