/*
 * Copies people from the school database into Utilizador records keyed by their source Id. Each
 * user is then put in a user group chosen from Classe, and, when ImportarSaldos is set, given an
 * opening balance from its conta row. The change is logged through RegistoAcessoInformacaoHelper
 * along with the record as read before the update. The group, balance and log steps run only after
 * the user record is saved successfully.
 */
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using System.Collections.Generic;
using global::BusinessLayer.ViewModels;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("utente")]
    public class EDUtente : EDEntity
    {
        /// <summary>
        /// Shared switch for all users; when false, conta balances are not applied.
        /// </summary>
        static public bool ImportarSaldos { get; set; }


        public EDUtente()
        {
        }
        #region DB Properties

        public const string __Pin = "pin";
        [Column]
        public string Pin
        {
            get { return this.GetField<string>(__Pin); }
        }
        public const string __Obs = "obs";
        [Column]
        public string Obs
        {
            get { return this.GetField<string>(__Obs); }
        }
        public const string __Nome = "nome";
        [Column]
        public string Nome
        {
            get { return this.GetField<string>(__Nome); }
        }
        public const string __Foto = "foto";
        [Column]
        public string Foto
        {
            get { return this.GetField<string>(__Foto); }
        }
        public const string __Classe = "classe";
        [Column]
        public string Classe
        {
            get { return this.GetField<string>(__Classe); }
        }
        public const string __Id = "id";
        [Column]
        public int Id
        {
            get { return this.GetField<int>(__Id); }
        }
        public const string __Activo = "activo";
        [Column]
        public bool Activo
        {
            get { return this.GetField<bool>(__Activo); }
        }
        public const string __N_Func = "n_func";
        [Column]
        public string N_Func
        {
            get { return this.GetField<string>(__N_Func); }
        }

        #endregion

        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            return Utilizador.GetByExternalID(this.Id.ToString())
                ?? new Utilizador(Sige3AppBase.Database);
        }

        public Utilizador SigeEntity { get { return base.SigeEntity as Utilizador; } }

        /// <summary>
        /// Per-instance cache of every conta row, loaded on this object's first save.
        /// </summary>
        List<EDConta> Contas;

        public override Result SaveToSige()
        {
            // Read before any field is assigned and given to the access log as the prior state; it
            // is null when the user is new.
            Utilizador OldChanged = Utilizador.GetByExternalID(Id.ToString());

            if (Contas == null)
                Contas = TypeCache.Database.GetAll<EDConta>();

            this.LoadSigeEntity();

            SigeEntity.ExternalID = this.Id.ToString();
            SigeEntity.Nome = this.Nome;
            SigeEntity.NomeCompleto = this.Nome;
            
            Result result = Result.DoUpdateOrInsert(SigeEntity);

            if (result.Ok)
            {

                // Runs only after the save succeeded.
                SigeEntity.Grupos.AddGrupo(this.GetGrupo(this.Classe));

                EDConta conta = Contas.Find(p => p.Utente == this.Id);
                if(conta!=null && ImportarSaldos)
                {
                    // Saldo is converted from double to decimal. Users with no conta row, or when
                    // ImportarSaldos is off, get no balance set here.
                    SigeEntity.SetSaldoInicial(true, ContaTipos.Normal, (decimal)conta.Saldo);
                }

                RegistoAcessoInformacaoHelper.LogCreateOrUpdate(OldChanged, SigeEntity);

            }

            return result;
        }

        public override string DisplayName
        {
            get
            {
                return this.Nome;
            }
        }

        /// <summary>
        /// Classe "aluno", "docente" and "funcionario" map to the pupil, teacher and staff groups;
        /// any other value, null included, falls through to the client group.
        /// </summary>
        private UtilizadorGrupo GetGrupo(string Classe)
        {
            switch (Classe)
            {
                case "aluno":
                    return UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Aluno);
                case "docente":
                    return UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Professores);
                case "funcionario":
                    return UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Funcionarios);

                default:
                    return UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Cliente);
            }

        }
    }
}
