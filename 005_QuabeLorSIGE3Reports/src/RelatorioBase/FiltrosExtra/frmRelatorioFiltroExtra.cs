/*
 * Opens a modal dialog around an embedded ucRelatorioFiltroExtra to insert, edit or view a
 * RelatorioFiltroExtra, and deletes such records in batches. Each static entry point creates the
 * dialog and stores it in the shared static field, which Val reads through. Insert saves a
 * temporary record first and deletes it again on cancel; Update saves only on OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra {
  public partial class frmRelatorioFiltroExtra : FormBase {

    private static frmRelatorioFiltroExtra form;

    public frmRelatorioFiltroExtra() {
      InitializeComponent();
    }

    /// <summary>
    /// Reads and writes the record held by the embedded control, which creates a new record on
    /// first read when none is set.
    /// </summary>
    public RelatorioFiltroExtra Val {
      get {
        return form.ucRelatorioFiltroExtra1.RelatorioFiltroExtra;
      }
      set {
        form.ucRelatorioFiltroExtra1.RelatorioFiltroExtra = value;
      }
    }

	 public static RelatorioFiltroExtra Insert(QuabeLor.Business.Relatorios.Relatorio r) {

		 if (r == null) return null;
		
		form = new frmRelatorioFiltroExtra();

        form.Val.InsertTemp();

        form.Val.refRelatorio = r.ID;

        // Any result other than OK, including closing the window, removes the temporary record and
        // returns null.
        if (form.ShowDialog() != DialogResult.OK)
        {
            form.Val.Delete();
            return null;
        }

        form.Val.deleted = Deleteds.Nao;
        form.Val.Update();

        return form.Val;

	 }

    public static void ShowReadOnly(RelatorioFiltroExtra val){
      if (QuabeLor.MioEnv.InDesignMode) return;
      if (val == null) return;
      form = new frmRelatorioFiltroExtra();
      form.Val = val;
      form.ReadOnly = true;
      form.ShowDialog();
    }

    /// <summary>
    /// Val's setter stores value.Clone(), so on OK val is replaced by the record the control
    /// edited; on cancel val is left as it was.
    /// </summary>
    public static bool Update(ref RelatorioFiltroExtra val, QuabeLor.Business.Relatorios.Relatorio r) {

		if (r == null) return false;
		if (val == null) return false;
		
		form = new frmRelatorioFiltroExtra();
        form.Val = val;
        form.Val.refRelatorio = r.ID;

        if (form.ShowDialog() != DialogResult.OK)
			return false;

        form.Val.Update();
        val = form.Val;

        return true;
    }

    /// <summary>
    /// Returns only the items whose Delete succeeded. For three items where the second fails, it
    /// holds the first and third, and the second is reported by its Nome.
    /// </summary>
    public static List<object> Delete(List<object> objList) {
	  if (objList == null) return null;
	
      var deleted = new List<object>();

      for (int i = 0; i < objList.Count; i++) {
        RelatorioFiltroExtra o = (RelatorioFiltroExtra)objList[i];
        if (o.Delete()) deleted.Add(o);
      }

      DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes RelatorioFiltroExtras:", "Nome", objList, deleted);

      return deleted;
    }

    private void mioBotao2_Click(object sender, System.EventArgs e) {
      // Setting None after a failed CanUpdate keeps the modal dialog open while the error shows.
      DialogResult = System.Windows.Forms.DialogResult.OK;
      if (ucRelatorioFiltroExtra1.RelatorioFiltroExtra.CanUpdate())
        Close();
      else {
        DialogResult = System.Windows.Forms.DialogResult.None;
        MsgBox.Go(MsgTipo.Erro, ucRelatorioFiltroExtra1.RelatorioFiltroExtra.ErrorMsg(), MsgBots.Ok);
      }
    }


  }
}
