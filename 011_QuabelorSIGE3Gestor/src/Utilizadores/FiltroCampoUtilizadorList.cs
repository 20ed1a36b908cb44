/*
 * Holds named user filters, each pairing a display name with a SQL fragment containing the token
 * @valor for the searched value; the list stays empty until SelectAll fills it.
 */
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    /// <summary>
    /// Lista total de campos definidos para filtrar os utilizadores
    /// </summary>
    public class FiltroCampoUtilizadorList : List<FiltroCampoUtilizador>
    {
       
        public FiltroCampoUtilizadorList()
        {
            
        }

        /// <summary>
        /// Carrega todos os tipos de filtros
        /// </summary>
        public void SelectAll()
        {
            // Each entry is a new instance, and calling SelectAll twice appends a second copy of
            // all six.
            FiltroCampoUtilizador campo;

            campo = new FiltroCampoUtilizador();
            campo.Nome = "NIF";
            // @valor sits inside quotes, so SQL treats it as literal text; it must be replaced in
            // the string itself.
            campo.Query = " where deleted = 0 and NContribuinte = '@valor' ";
            this.Add(campo);

            campo = new FiltroCampoUtilizador();
            campo.Nome = "BI";
            campo.Query = " where deleted = 0 and BI = '@valor' ";
            this.Add(campo);

            campo = new FiltroCampoUtilizador();
            campo.Nome = "Encarregado de Educação";
            // The % wrappers make a substring match, so "abc" matches any value containing it.
            campo.Query = " where deleted = 0 and EncEducacao like '%@valor%' ";
            this.Add(campo);

            campo = new FiltroCampoUtilizador();
            campo.Nome = "Pai";
            // Both tables have a deleted column, so columns are qualified; a user with several
            // matching filiation rows can appear once per row.
            campo.Query = " inner join tblUtilizadorFiliacao on tblutilizador.UtilizadorID = tblUtilizadorFiliacao.refUtilizador where tblutilizador.deleted = 0 and tblUtilizadorFiliacao.deleted = 0 and tblUtilizadorFiliacao.Pai like '%@valor%' ";
            this.Add(campo);

            campo = new FiltroCampoUtilizador();
            campo.Nome = "Mãe";
            campo.Query = " inner join tblUtilizadorFiliacao on tblutilizador.UtilizadorID = tblUtilizadorFiliacao.refUtilizador where tblutilizador.deleted = 0 and tblUtilizadorFiliacao.deleted = 0 and tblUtilizadorFiliacao.Mae like '%@valor%' ";
            this.Add(campo);

            campo = new FiltroCampoUtilizador();
            campo.Nome = "email";
            campo.Query = " where deleted = 0 and EmailUtilizador like '%@valor%' ";
            this.Add(campo);
            
        }
    }
}
