/*
 * Maps a row of the "aluno" table onto a SIGE user record, building on the shared EDUtente save.
 * Saving copies the process number and, when escalão import is on, links the escalão, saving that
 * escalão to SIGE first if it has no SIGE ID yet. The base save then runs, and only if it succeeds
 * is a non-zero subsidised balance written as the opening balance. All escalões are read once into
 * a static list that every instance shares.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using QuabeLor.Utils;
using QuabeLor.Databases;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("aluno")]
    public class EDAluno : EDUtente
    {
        public const string __Tipo = "tipo";
        public const string __Processo = "processo";
        public const string __Escalao = "escalao";
        public const string __Ano = "ano";
        public const string __SaldoSubs = "SaldoSubs";

        [Column]
        public string Tipo { get { return GetField<string>(__Tipo); } }
	[Column]
	public string Processo { get { return GetField<string>(__Processo); } }
	[Column]
	public int Escalao { get { return GetField<int>(__Escalao); } }
	[Column]
	public int Ano { get { return GetField<int>(__Ano); } }
	[Column]
	public double SaldoSubs { get { return GetField<double>(__SaldoSubs); } }

        /// <summary>
        /// Loaded on first use and never reassigned afterwards, so escalões added later are not
        /// seen until the process restarts.
        /// </summary>
        static List<EDEscalao> Escaloes;
        EDEscalao _Escalao;
        public EDEscalao EscalaoObj
        {
            get
            {
                if (_Escalao == null)
                {
                    if (Escaloes == null)
                        Escaloes = TypeCache.Database.GetAll<EDEscalao>();
                    // If no escalão has this Id, _Escalao stays null and the search runs again on
                    // the next access.
                    _Escalao = Escaloes.Find(p => p.Id == Escalao);
                }
                return _Escalao;
            }
        }
        public override Result SaveToSige()
        {
            LoadSigeEntity();
            SigeEntity.Processo = Processo.Parse<int>();
            // A zero SigeID means the escalão has not reached SIGE yet, so it is saved before its
            // ID is used as refEscalao.
            if (EDEscalao.Importar)
            {
                if (EscalaoObj != null)
                    if (EscalaoObj.SigeID == 0)
                        EscalaoObj.SaveToSige();
                // refEscalao is left as it was when the setting blocks escalão changes or when no
                // matching escalão exists.
                if (!MioApplication.SIGE.Params.Integracoes.SyncNaoAlteraEscalao && EscalaoObj != null)
                    SigeEntity.refEscalao = EscalaoObj.SigeID;
            }
            Result res = base.SaveToSige();
            // The balance is written only after the base save succeeds, and a zero balance is
            // skipped.
            if (res.Ok && ImportarSaldos)
            {
                if (SaldoSubs != 0)
                {
                    SigeEntity.SetSaldoInicial(true, ContaTipos.Subsidiada, (decimal)this.SaldoSubs);
                }
            }
            return res;
        }
    }
}
