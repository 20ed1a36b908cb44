/*
 * Edit panel for one GrupoOrdenacao: a combo box chooses the field and a check box sets descending
 * order, both data-bound to the record held in _GrupoOrdenacao. If no record was set, one is
 * created on first read, and a record assigned from outside is cloned first.
 */
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Types;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Ordenacao
{
  /// <summary>
  /// Componente que permite inserir/alterar a informação de uma Ordenação
  /// </summary>
  public partial class ucGrupoOrdenacao : RecordBase
  {
    #region Members
    GrupoOrdenacao _GrupoOrdenacao;
    #endregion


    #region Constructor's
    public ucGrupoOrdenacao()
    {
      InitializeComponent();

      mioLabel1.Text = MioResources.Campo + ":";

      cbCampo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      chkdescendente.Text = MioResources.Descendente;
    }
    #endregion


    #region Properties
    [Browsable(false)]
    public GrupoOrdenacao GrupoOrdenacao
    {
      get { return GetGrupoOrdenacao(); }
      set { SetGrupoOrdenacao(value); }
    }
    /// <summary>
    /// Retorna a informção
    /// </summary>
    /// <returns></returns>
    private GrupoOrdenacao GetGrupoOrdenacao()
    {
      // In the designer no record is created, so design time makes no database access.
      if (MioEnv.InDesignMode) return null;

      if (_GrupoOrdenacao != null)
        return _GrupoOrdenacao;

      // Created lazily, so every later read returns this same instance until a new value is set.
      _GrupoOrdenacao = new GrupoOrdenacao(Sige3AppBase.Database);

      CleanRecord();

      return _GrupoOrdenacao;
    }
    /// <summary>
    /// Configura a informção
    /// </summary>
    private void SetGrupoOrdenacao(GrupoOrdenacao value)
    {
      if (MioEnv.InDesignMode) return;
      _GrupoOrdenacao = value;
      // Stores a clone, so bound edits stay off the caller's object until the caller takes the
      // copy back.
      if (_GrupoOrdenacao != null) _GrupoOrdenacao = _GrupoOrdenacao.Clone();
    }
    #endregion


    #region Functions/Procedures
    protected override void CleanRecord()
    {


    }
    protected override void DefineDataBind()
    {
      base.DefineDataBind();

      // The field list is loaded for the record's refGrupo at binding time, so that value decides
      // which fields can be chosen.
      cbCampo.DataBind(GrupoOrdenacao, "refCampo",
       CampoList.SelectByGrupoID(Sige3AppBase.Database, GrupoOrdenacao.refGrupo).AsGeneric, "Designacao", "ID");

      chkdescendente.DataBind(GrupoOrdenacao, "OrdenacaoAsInt");
    }
    #endregion
  }
}
