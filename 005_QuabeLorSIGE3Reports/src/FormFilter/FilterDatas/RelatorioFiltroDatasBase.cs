/*
 * Wraps the shared ucFilterDatas date control as a report filter. The constructor records the
 * filter, its title and the date mode. GetFilter then applies that mode to the control and hands
 * the control out. Date changes from the control are relayed through this object's own
 * OnDateChanged event, every date value is read live from ucFilterDatas.Instance, and the static
 * Instance exposes the most recently constructed filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data.Sige3;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;

namespace QuabeLor.SIGE3.Reports.FormFilter.FilterDatas
{
  public class RelatorioFiltroDatasBase : RelatorioFilterBase
  {
    private Events._OnRPTFilterDateChanged _onDateChanged;
    public event Events._OnRPTFilterDateChanged OnDateChanged
    {
      add { _onDateChanged += value; }
      remove { _onDateChanged -= value; }
    }
    private void RaiseDateChanged(DateTime value, DateTimeTypes type)
    {
      if (_onDateChanged != null)
        _onDateChanged(value, type);
    }
    private Business.Relatorios.Enums.FiltroTiposDatas _option = Business.Relatorios.Enums.FiltroTiposDatas.Desactivado;
    public RelatorioFiltroDatasBase(Filtro f, Business.Relatorios.Enums.FiltroTiposDatas tipo)
    {
      Filtro = f;
      Title = f.Titulo;
      // Every construction overwrites the static field, so Instance refers to the latest filter
      // built, not necessarily the one in use.
      _instance = this;
      _option = tipo;
    }
    public Business.Relatorios.Enums.FiltroTiposDatas Option
    {
      get { return _option; }
      set { _option = value; }
    }

    private static RelatorioFiltroDatasBase _instance;
    public static RelatorioFiltroDatasBase Instance
    {
      get { return GetInstance(); }
    }

    private static RelatorioFiltroDatasBase GetInstance()
    {
      return _instance;
    }

      public ucFilterDatas UCDatas
      {
          get { return ucFilterDatas.Instance; }
      }

    private List<Object> _Dates;
    /// <summary>
    /// Rebuilds a one-element list holding the control's current period on every read.
    /// </summary>
    public List<object> Dates
    {
      get { 
        _Dates = new List<object>();
        _Dates.Add(DatePeriod);
        return _Dates;
      }
    }

    public RPTDatePeriod DatePeriod
    {
        get { return ucFilterDatas.Instance.DatePeriod; }
    }

    public DateTime De
    {
        get { return ucFilterDatas.Instance.DataDe; }
    }
    public DateTime Data
    {
      get { return De; }
    }

    public DateTime Ate
    {
        get { return ucFilterDatas.Instance.DataA; }
    }

    /// <summary>
    /// Every call adds one more subscription to the shared control's event before applying this
    /// filter's date mode and returning the control.
    /// </summary>
    internal Control GetFilter()
    {
      UCDatas.OnDateChanged += new Events._OnRPTFilterDateChanged(UCDataIntervalo_OnDateChanged);
      UCDatas.FilterDataIntervalOption = _option;
      return UCDatas;
    }
    private void UCDataIntervalo_OnDateChanged(DateTime value, DateTimeTypes type)
    {
      RaiseDateChanged(value,type);
    }
  }
}
