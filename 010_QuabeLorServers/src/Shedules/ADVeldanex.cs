/*
 * Builds user fields from one directory entry, taking type and class from the group configured on
 * the domain rather than from the entry itself. Init runs from the base constructor and makes sure
 * four named classes exist, inserting any that are missing, and Load then chooses among them.
 * Whether Classe is recorded as set depends on the class the stored user already has. Card
 * creation is overridden to omit any expiry, the PIN is derived by hashing the leading characters
 * of the NIF with a per-user salt, and the deletion sweep does nothing.
 */
using System;
using System.DirectoryServices;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Cartoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Armazems;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Schedule;
using QuabeLor.Business;
using QuabeLor.Applications;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Salas;

namespace QuabeLor.Servers.Shedules
{
    public class ADVeldanex : ADProxy
    {
        /// <summary>
        /// Filled by Init before Load runs; Load only assigns these and never looks classes up
        /// itself.
        /// </summary>
        UtilizadorClasse ClasseEstudante;
        UtilizadorClasse ClasseColaborador;
        UtilizadorClasse ClasseVisitante;
        UtilizadorClasse ClasseOutro;

        public ADVeldanex(DirectoryEntry entry, Dominio dominio)
            : base(entry, dominio)
        {
        }

        public override LoadResult Load()
        {
            // The domain's group decides Tipo and Classe for every entry read through this domain.
            UtilizadorGrupo grupo = UtilizadorGrupo.GetByID(Sige3AppBase.Database, Dominio.refUtilizadorGrupo);

            Processo = GetLong("employeeID");
            string ProcessoStr = GetString("employeeID");
            NomeCurto = GetString("displayName");
            AdiconarCampo("NomeCurto");
            // Any letter in the employee id rejects the entry, e.g. "A123" is rejected while
            // "0123" goes on to the zero check.
            foreach (var letter in ProcessoStr)
            {
                if (char.IsLetter(letter))
                {
                    MioApplicationBase.Log("O employeeID não é válido:" + GetString("employeeID"));
                    return LoadResult.error;
                }
            }
            MioApplicationBase.Log("Processo=" + Processo.ToString()+";"+ GetString("employeeID"));
            AdiconarCampo("Processo");

            // A value that converts to 0 is rejected here, after Processo and NomeCurto have
            // already been recorded with AdiconarCampo.
            if (Processo == 0)
            {
                MioApplicationBase.Log("O processo não pode ser 0");
                return LoadResult.error;
            }

            Utilizador = Utilizador.GetByProcessoTipo(Processo, 0);
            ExternalID = GetString("employeeID");

            AdiconarCampo("ExternalID");
            // The full name is the text before the first underscore of cn, e.g. "Full Name_suffix"
            // gives "Full Name"; without an underscore the whole cn is used.
            string[] NomeCompletoArray = GetString("cn").Split('_');
            if(NomeCompletoArray.Length >= 1)
                 NomeCompleto = NomeCompletoArray[0];
            else
            {
                MioApplicationBase.Log("O cn não contem nehum _");
            }

            AdiconarCampo("NomeCompleto");
            WindowsUserName = GetString("sAMAccountName");
            AdiconarCampo("WindowsUserName");
            // Card number and NIF reuse the employee id, the card as a number and the NIF as its
            // text.
            NCartao = GetLong("employeeID");
            AdiconarCampo("NCartao");
            NIF = GetString("employeeID");
            AdiconarCampo("NIF");
            Email = GetString("sAMAccountName") + "@campus.example";
            AdiconarCampo("Email");
            // A group type with no case here leaves Tipo at its current value.
            switch (grupo.Tipo)
            {
                case UtilizadorGrupoTipos.Aluno:
                    Tipo = UtilizadorTipos.Aluno;
                    break;
                case UtilizadorGrupoTipos.Funcionarios:
                    Tipo = UtilizadorTipos.Funcionario;
                    break;
                case UtilizadorGrupoTipos.Outros:
                    Tipo = UtilizadorTipos.Outros;
                    break;
                case UtilizadorGrupoTipos.Externos:
                    Tipo = UtilizadorTipos.Visitante;
                    break;
                case UtilizadorGrupoTipos.Professores:
                    Tipo = UtilizadorTipos.Professor;
                    break;

            }
            AdiconarCampo("Tipo");

            // Professores has no case here, so for that group Classe keeps whatever it held
            // before, null by default.
            switch (grupo.Tipo)
            {
                case UtilizadorGrupoTipos.Aluno:
                    Classe = ClasseEstudante;
                    break;
                case UtilizadorGrupoTipos.Funcionarios:
                    Classe = ClasseColaborador;
                    break;
                case UtilizadorGrupoTipos.Outros:
                    Classe = ClasseOutro;
                    break;
                case UtilizadorGrupoTipos.Externos:
                    Classe = ClasseVisitante;
                    break;
            }
            // Classe is recorded only when there is no stored user, it has no class, or it has one
            // of three named classes; otherwise Classe is still computed but CampoExiste("Classe")
            // reports false.
            if (Utilizador == null || Utilizador.refUtilizadorClasse == 0 || Utilizador.UtilizadorClasse == null || (Utilizador != null && Utilizador.UtilizadorClasse != null && (Utilizador.UtilizadorClasse.Nome == "Meia pensão" || Utilizador.UtilizadorClasse.Nome == "Pensão completa" || Utilizador.UtilizadorClasse.Nome == "Estudante")))
                AdiconarCampo("Classe");

            // Bit value 2 of userAccountControl is the account-disabled flag, e.g. 514 has it set
            // and loads as inactive, while 512 loads as active.
            Estado = (GetInt("userAccountControl") & 2) == 2 ? UtilizadorEstados.Inactivo : UtilizadorEstados.Activo;
            AdiconarCampo("Estado");

            return LoadResult.ok;
        }

        public override void Init()
        {
            ClasseEstudante = EnsureClass("Estudante");
            ClasseColaborador = EnsureClass("Colaborador");
            ClasseVisitante = EnsureClass("Visitante");
            ClasseOutro = EnsureClass("Outro");
        }

        /// <summary>
        /// Looks the class up by name and inserts it when absent, so each name gets one row,
        /// created on first use.
        /// </summary>
        private UtilizadorClasse EnsureClass(string name)
        {
            UtilizadorClasse classe = UtilizadorClasseList.SelectByName(Sige3AppBase.Database, name);
            if (classe == null)
            {
                classe = new UtilizadorClasse(Sige3AppBase.Database);
                classe.Nome = name;
                classe.Insert();
            }
            return classe;
        }

        public override bool IgnoreUser(Utilizador user)
        {
            return false;
        }

        /// <summary>
        /// Returns success without touching any user.
        /// </summary>
        public override bool DesativaUtilizadoresApagadosLDAP(ScheduleTasks task)
        {
            return true;
        }

        /// <summary>
        /// Unlike the base card, neither the validity flag nor the expiry date is set here.
        /// </summary>
        public override void AddCartao(Utilizador utilizador)
        {
            // Criar Cartão
            Cartao cartao = new Cartao(Sige3AppBase.Database);
            cartao.refUtilizador = utilizador.ID;
            cartao.Estado = CartaoEstados.Activo;
            cartao.Tipo = CartaoTipo.Default;
            cartao.DataEmissao = Sige3AppBase.Now;
            cartao.CardNumber = NCartao;
            cartao.refEstablecimento = Establecimento.GetDefaultEntidade()?.ID ?? 0;
            cartao.Insert();
        }

        /// <summary>
        /// A NIF shorter than the configured PIN length leaves the PIN unchanged. Otherwise the
        /// first that many characters are hashed with SHA-256 and the user's salt, which is
        /// generated only when missing; e.g. with length 4 and NIF "123456789" the hash input is
        /// "1234".
        /// </summary>
        public override void SetPin(Utilizador utilizador)
        {
            if (NIF.Length < MioApplication.Params.NumeroAlgarismosPin) return;
            if (string.IsNullOrEmpty(utilizador.Salt))
                utilizador.Salt = Utils.Validacao.GenerateSalt();
            utilizador.Pin = Utils.Validacao.CalculateSha256(NIF.Substring(0, MioApplication.Params.NumeroAlgarismosPin), utilizador.Salt); //NIF
        }
    }
}
