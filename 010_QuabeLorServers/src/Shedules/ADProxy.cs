/*
 * Base for per-installation directory adapters: a subclass's Load fills the shared user properties
 * from one DirectoryEntry, and the caller can then apply card, PIN, group, canteen and custom data
 * to a user through the virtual hooks. Field names recorded with AdiconarCampo let callers ask
 * through CampoExiste which properties the last Load actually set. CreateInstance picks the
 * subclass from the license system id and throws for an unknown one.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Schedule;
using QuabeLor.Business;
using QuabeLor.Applications;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Salas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Shedules
{
    public abstract class ADProxy
    {
        /// <summary>
        /// Names recorded by AdiconarCampo, kept without duplicates.
        /// </summary>
        private List<string> CamposUtilizados = new List<string>();
        DirectoryEntry Entry;
        DominioList Ads = DominioList.GetAll();
        protected Dominio Dominio { get; private set; }

        public abstract LoadResult Load();
        public abstract void Init();
        public abstract bool IgnoreUser(Utilizador user);
        public abstract bool DesativaUtilizadoresApagadosLDAP(ScheduleTasks task);

        /// <summary>
        /// Init runs from this base constructor, so it runs before the subclass constructor body,
        /// though after the subclass field initializers.
        /// </summary>
        public ADProxy(DirectoryEntry entry, Dominio dominio)
        {
            CamposUtilizados = new List<string>();
            Entry = entry;
            Dominio = dominio;
            Init();
        }

        public Utilizador Utilizador { get; set; }

        public UtilizadorGrupoTipos Grupo { get; set; }

        public string ExternalID { get; set; }

        public long Processo { get; set; }

        public string NomeCompleto { get; set; }

        public string NomeCurto { get; set; }

        public string WindowsUserName { get; set; }

        public long NCartao { get; set; }

        public string NIF { get; set; }

        public string BI { get; set; }

        public string Email { get; set; }

        public string Codigo { get; set; }

        public UtilizadorEstados Estado { get; set; }

        public UtilizadorClasse Classe { get; set; }

        public dbEscalao Escalao { get; set; }

        public UtilizadorTipos Tipo { get; set; }

        public Sexos Sexo { get; set; }

        public Refeitorio Refeitorio { get; set; }

        /// <summary>
        /// A missing attribute value reads as an empty string, so this never returns null; the
        /// value must otherwise be a string for the cast to succeed.
        /// </summary>
        public string GetString(string campo)
        {
            return (string)(Entry.Properties[campo].Value ?? "");
        }

        public string GetDescription()
        {
            return "Processo: " + Processo.ToString() + ", ExternalID = " + ExternalID + ", NIF = " + NIF + ", Nome = " + NomeCurto;
        }

        public long GetLong(string campo)
        {
            return MioConv.StrToLong((string)(Entry.Properties[campo].Value ?? ""));
        }

        public int GetInt(string campo)
        {
            // Unlike the other readers there is no empty-value fallback: a missing value reaches
            // Convert.ChangeType as null, which cannot become an int and throws.
            return (int)(Convert.ChangeType(Entry.Properties[campo].Value, typeof(int)));
        }

        /// <summary>
        /// Records a field name once; repeated calls for the same name have no effect.
        /// </summary>
        public void AdiconarCampo(string campo)
        {
            if (CamposUtilizados.Exists(p => p == campo)) return;
            CamposUtilizados.Add(campo);
        }

        public bool CampoExiste(string campo)
        {
            return CamposUtilizados.Exists(p => p == campo);
        }

        /// <summary>
        /// Two system ids map to the same ADESEL adapter; any unlisted id throws.
        /// </summary>
        public static ADProxy CreateInstance(DirectoryEntry entry, Dominio dominio)
        {
            switch (Licenca.SYSID)
            {
                case "IPSANTAR":
                    return new ADQuatevik(entry, dominio);
                case "SASIPPOR":
                    return new ADVeldanex(entry, dominio);
                case "SASUACOR":
                    return new ADPelrivio(entry, dominio);
                case "ESELISBO":
                    return new ADESEL(entry, dominio);
                case "QUABELORS":
                    return new ADESEL(entry, dominio);
                default:
                    throw new Exception("Integração AD não definida");
            }
           
        }

        /// <summary>
        /// Builds the adapter with no entry and no domain, so only members that touch neither can
        /// be used; Close would then dereference a null Entry.
        /// </summary>
        public static ADProxy CreateInstance()
        {
            switch(Licenca.SYSID)
            {
                case "IPSANTAR":
                    return new ADQuatevik(null, null);
                case "SASIPPOR":
                    return new ADVeldanex(null, null);
                case "SASUACOR":
                    return new ADPelrivio(null, null);
                case "ESELISBO":
                    return new ADESEL(null, null);
                case "QUABELORS":
                    return new ADESEL(null, null);
                default:
                    throw new Exception("Integração AD não definida");
            }
        }

        public void Close()
        {
            Entry.Dispose();
        }

        public virtual void AddCartao(Utilizador utilizador)
        {
            // Criar Cartão
            Cartao cartao = new Cartao(Sige3AppBase.Database);
            cartao.refUtilizador = utilizador.ID;
            cartao.Estado = CartaoEstados.Activo;
            cartao.Tipo = CartaoTipo.Default;
            cartao.ValidadeActiva = true;
            cartao.DataEmissao = Sige3AppBase.Now;
            // The card is valid for three years from issue, e.g. issued on the 1st of March of
            // year Y it expires on the 1st of March of Y+3.
            cartao.DataValidade = Sige3AppBase.Now.AddYears(3);
            cartao.CardNumber = NCartao;
            // With no default establishment the reference falls back to 0.
            cartao.refEstablecimento = Establecimento.GetDefaultEntidade()?.ID ?? 0;
            cartao.Insert();
        }

        public virtual void SetPin(Utilizador utilizador)
        {
            // The default gives the user an empty PIN; subclasses override it to derive one.
            utilizador.Pin = "";
        }

        public virtual UtilizadorGrupo GetGrupo()
        {
            // Uses the domain's configured group, so the instance needs a non-null Dominio.
            return UtilizadorGrupo.GetByID(Sige3AppBase.Database, Dominio.refUtilizadorGrupo);
        }

        public virtual void GetRefeitorio(Utilizador utilizador)
        {
            // The canteen reference is left unchanged when no canteen was set.
            if (Refeitorio != null)
                utilizador.refRefeitorio = Refeitorio.ID;
        }

        public virtual void AddCustomProperties(Utilizador utilizador)
        {
        }
    }
}
