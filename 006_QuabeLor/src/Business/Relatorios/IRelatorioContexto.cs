/*
 * A record tying a report to a filter, a filter group and a local report by reference IDs, with
 * deleted flag, PC, UPD and USR fields and read-only context, report name, group and number.
 */
using System;

namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioContexto
    {
        QuabeLor.Data.Deleteds deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refFiltro { get; set; }
        long refFiltroGrupo { get; set; }
        long refRelatorio { get; set; }
        long refRelatorioLocal { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        string Contexto { get; }
        string NomeRelatorio { get; }
        string Grupo { get; }
        int Numero { get; }
    }
}
