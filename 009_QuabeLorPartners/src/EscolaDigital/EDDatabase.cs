/*
 * Opens the school database through PGDatabase and hands out its rows as lists of ED entities for
 * the import. GetAllUsers merges three queries, for pupils, staff and teachers, and keeps the
 * merged list for the life of the object. Every other getter reads its table again on each call.
 * Connect tests the connection by reading the server time, logs any failure and returns it as an
 * error result.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications;
using QuabeLor.Databases;
using QuabeLor.Types;

namespace QuabeLor.Partners.EscolaDigital
{
    public class EDDatabase
    {

        private PGDatabase DB;

        /// <summary>
        /// Filled by the first GetAllUsers call and returned unchanged afterwards, so this instance
        /// does not see later changes in the source.
        /// </summary>
        private List<EDUtente> users;


        public EDDatabase(string serverName, string dataBase, string userName, string password)
        {
            DB = new PGDatabase(serverName, dataBase, userName, password);
        }

        public List<EDUtente> GetAllUsers()
        {
            if (users == null)
            {
                users = new List<EDUtente>();

                // Active pupils only, each joined to its most recent subsidio_escalao row (highest
                // ID per pupil), whose Valor becomes SaldoSubs; the inner join drops pupils with
                // no such row. N_Func is the constant text '0', so all three queries fill the same
                // column.
                users.AddRange(DB.Query<EDAluno>(@"
                SELECT aluno.Tipo,aluno.Processo,aluno.Escalao,aluno.Ano,Subs.SaldoSubs,aluno.Pin,aluno.Obs,aluno.Nome,aluno.Foto,aluno.Classe,aluno.Id,aluno.Activo,cast('0' as Text) as  N_Func FROM aluno 
                INNER JOIN (
                                select Aluno,Valor as SaldoSubs from subsidio_escalao
                                where ID in (select max(ID) from subsidio_escalao group by aluno)
                            ) as Subs
                ON Subs.Aluno = Aluno.ID
                WHERE activo=true").ConvertAll(p => p as EDUtente));
                // Active staff from funcionario, leaving out anyone also found in aluno or
                // docente; a person who is both staff and teacher is therefore listed once, by the
                // next query.
                users.AddRange(DB.Query<EDUtente>(@"SELECT utente.pin,utente.obs,utente.nome, utente.foto, utente.classe,  utente.id, utente.activo, Cast(funcionario.n_func as text)  as  N_Func
                                                    FROM utente inner join funcionario on
                                                    funcionario.id = utente.id WHERE utente.id not in (select id from aluno) and utente.activo=true and utente.id not in (select id from docente)"));
                users.AddRange(DB.Query<EDUtente>(@"SELECT utente.pin,utente.obs,utente.nome, utente.foto, utente.classe,  utente.id, utente.activo, Cast(docente.n_func as text)  as  N_Func
                                                    FROM utente inner join docente on
                                                    docente.id = utente.id WHERE utente.id not in (select id from aluno) and utente.activo=true "));
            }


            return users;
        }

        public List<EDEscalao> GetAllEscaloes()
        {
            return DB.GetAll<EDEscalao>();
        }

        public List<EDTurma> GetAllTurmas()
        {
            return DB.GetAll<EDTurma>();
        }

        public List<EDAlunoTurma> GetAllAlunosTurmas()
        {
            return DB.GetAll<EDAlunoTurma>();
        }
        public List<EDArtigo> GetAllProdutos()
        {
            return DB.GetAll<EDArtigo>();
        }

        public List<EDConta> GetAllConta()
        {
            return DB.GetAll<EDConta>();
        }
        public List<EDArtigoFamilia> GetAllProdutosFamilia()
        {
            return DB.GetAll<EDArtigoFamilia>();
        }

        public List<EDFamilia> GetFamilias()
        {
            return DB.GetAll<EDFamilia>();
        }
        public List<EDCartao> GetCartoes()
        {
            return DB.GetAll<EDCartao>();
        }
        public Result Connect()
        {
            try
            {
                // Any call that reaches the server shows the connection details work; the returned
                // time is discarded.
                DB.GetDateTime();
                return Result.NewOk();
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("SIGE - EDDatabase: [Connect] " + ex.ToString());
                return Result.Error(ex);
            }
        }
    }
}
