/*
 * Shows users as list items: UtilizadorMotorista wraps a Utilizador, returning its Nome from
 * ToString and passing its ID through unchanged, and UtilizadorMotoristaList fills itself with
 * wrapped users of one type read from the application database.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Sige3.Gestor.Bus
{
  internal class UtilizadorMotorista
  {
    private QuabeLor.Business.Utilizadores.Utilizador _ut;

    public UtilizadorMotorista(QuabeLor.Business.Utilizadores.Utilizador ut)
    {
      _ut = ut;
    }

    public override string ToString()
    {
      return _ut.Nome;
    }

    public Int64 ID { get { return _ut.ID; } }

  }
  internal class UtilizadorMotoristaList : List<UtilizadorMotorista>
  {
    /// <summary>
    /// Appends to the current contents without clearing them, so calling it twice lists each user
    /// twice.
    /// </summary>
    internal void SelectByTipo(QuabeLor.Business.Utilizadores.UtilizadorTipos tipo)
    {
      QuabeLor.Business.Utilizadores.UtilizadorList l = new QuabeLor.Business.Utilizadores.UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
      l.SelectByTipo(tipo);
      foreach (QuabeLor.Business.Utilizadores.Utilizador item in l)
      {
        this.Add(new UtilizadorMotorista(item));
      }
    }
  }
}
