using System;
using QuabeLor.Business.Feriados;
using QuabeLor.Business.Ferias;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business
{
    /// <summary>
    /// Os dias úteis de um utilizador entre duas datas (inclusive): os dias da semana de week que não são feriados
    /// nem caem nas férias do perfil de férias do utilizador.
    /// </summary>
    public class DiasUteisList2 : DiasUteisList2Base
    {
        public static DiasUteisList2 GetList(DateTime inicio, DateTime fim, WeekBool week, Utilizador ut)
        {
            FeriadoList feriados = new FeriadoList(ut.Database);
            feriados.SelectAll();
            FeriasPerfil perfil = ut.Ferias;
            FeriasList ferias = perfil == null ? new FeriasList(ut.Database) : perfil.LoadFerias();

            DiasUteisList2 lista = new DiasUteisList2();
            for (DateTime d = inicio.Date; d <= fim.Date; d = d.AddDays(1))
            {
                if (!week.IsOn(d) || feriados.Exists(f => f.Data.Date == d) || ferias.Exists(f => f.Inicio.Date <= d && d <= f.Fim.Date))
                    continue;
                lista.Add(d);
            }
            return lista;
        }
    }
}
