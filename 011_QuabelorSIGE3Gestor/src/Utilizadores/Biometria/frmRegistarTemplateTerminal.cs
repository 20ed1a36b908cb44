/*
 * Registers a user's biometric data on a terminal chosen from the database, either up to four
 * fingerprint templates or face captures. Clicking Registar builds a driver for the terminal's
 * type in Init, queues a priority admin-password transfer, then polls DoConnect for up to two
 * minutes while the progress bar cycles. Once online, it takes the first capture. Seguinte takes
 * further ones, and Concluir calls SaveForm, which writes the result to the user or face records
 * and closes the form. The shared exit flag lets Cancel or closing the form stop the polling loop.
 */
using QuabeLor.Forms.Common;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners;
using QuabeLor.Strings;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business;
using System.Threading;
using QuabeLor.Resources;
using QuabeLor.SIGE3.Gestor.Biometria;
using QuabeLor.Business.Biometria;
using QuabeLor.Applications;
using QuabeLor.Business.Biometria.enums;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
  public partial class frmRegistarTemplateTerminal : Form
  {
    /// <summary>
    /// Lets NextPB re-invoke itself when called from a thread other than the one that owns the
    /// progress bar.
    /// </summary>
    private delegate void SetNextPB();

    private enum RegistoTipos
    {
      Fingerprint,
      Face
    }

    private Business.Utilizadores.Utilizador _ut;
    private List<FPITemplate> _FingerprintTemplates;
    private BUtilizadorFaceList bioUtilizadorFaceList;
    private RegistoTipos registoTipo;
    /// <summary>
    /// Zero means the face configuration has not been read yet. RegistarFace reads it once and
    /// caches it here.
    /// </summary>
    private byte enrollThresholdFace;
    /// <summary>
    /// One-based number of the fingerprint slot to capture next. It goes up only after a capture
    /// succeeds.
    /// </summary>
    private int template = 1;

    public frmRegistarTemplateTerminal(Business.Utilizadores.Utilizador ut): base()
    {
      InitializeComponent();
      Text = MioResources.Registar_no_terminal;

      Shown += frmRegistarTemplateTerminal_Shown;
      FormClosing += frmRegistarTemplateTerminal_FormClosing;

      btconcluir.Icone = QuabeLor.Resources.Properties.Resources.Ok;
      btnRegistar.Icone = QuabeLor.Resources.Properties.Resources.Biometria;
      BSeguinte.Visible = false;
      BSeguinte.Icone = QuabeLor.Resources.Properties.Resources.Right;
      lbInfo.Text = "";

      _ut = ut;

      // NextPB wraps from 5 back to 0, so the bar shows six steps per cycle.
      pb.Maximum = 5;

      bioUtilizadorFaceList = new BUtilizadorFaceList(Sige3.Business.Sige3AppBase.Database);
    }

    private void frmRegistarTemplateTerminal_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Ends the connection loop in btnRegistar_Click, which checks exit after each DoEvents,
      // before the driver is disconnected.
      exit = true;
      if(hard != null)
      {
        hard.DisConnect();
        var b = cTerminal.GetSelected<BTerminal>();
      }
    }

    private void frmRegistarTemplateTerminal_Shown(object sender, EventArgs e)
    {
      this.cTerminal.DisplayMember = "Nome";
      this.cTerminal.ValueMember = "ID";
      this.cTerminal.DataSource = BTerminalList.SelectAll(Sige3.Business.Sige3AppBase.Database);

      // Binds the enum values, so SelectedItem can be cast straight back to RegistoTipos.
      this.cbTipoRegisto.DataSource = Enum.GetValues(typeof(RegistoTipos));
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Only stops a pending connection loop. The designer gives this button DialogResult.Cancel,
      // which closes the dialog.
      exit = true;
      var bt = cTerminal.GetSelected<BTerminal>();
      if (bt == null)
        return;
    }

    private void frmRegistarTemplateTerminal_Load(object sender, EventArgs e)
    {
      
    }

    public void btnRegistar_Click(object sender, EventArgs e)
    {
      exit = false;
      this.btnCancel.Enabled = true;
      this.btnRegistar.Visible = false;
      cbTipoRegisto.Enabled = false;
      // The type is fixed for the whole session, and the combo box stays disabled until a
      // connection fails.
      registoTipo = (RegistoTipos)cbTipoRegisto.SelectedItem;

      bool online = false;
      var ter = cTerminal.GetSelected<BTerminal>();
      if (ter == null)
        return;

      lbInfo.Text = "A obter ligação ao terminal";

      Init(ter.Tipo, ter.Porto, ter.IP);

      // Queues the admin-password transfer ahead of other transfers before connecting.
      BTerminalTransfer.InsertPrioritario(QuabeLor.Business.Biometria.enums.TransferTipos.GetAdmPasswrd, ter);
      DateTime tempo_max = DateTime.Now.AddMinutes(2);
      // Retries about once a second until connected, cancelled, or two minutes have passed.
      // DoEvents keeps the form responsive so Cancel can set exit.
      while (tempo_max > DateTime.Now && online == false && exit == false)
      {
        MioApplication.DoEvents();
        if (exit == true)
          break;
        System.Threading.Thread.Sleep(1000);
        NextPB();
        var ret = hard.DoConnect(Sige3.Business.Sige3AppBase.Now);
        online = ret.Dados;
      }
      if (online == false)
      {
        lbInfo.Text = "";
        // No error message is shown if the user cancelled.
        if (exit == false)
          MessageBox.Show("Não foi possível ligar ao terminal.", "Erro");
        this.btnCancel.Enabled = true;
        this.btnRegistar.Visible = true;
        cbTipoRegisto.Enabled = true;
        return;
      }
      lbInfo.Text = "Ligado ao terminal";
      _FingerprintTemplates = new List<FPITemplate>();

      if (online == true)
      {
        MioApplication.DoEvents();

        switch (registoTipo)
        {
          case RegistoTipos.Fingerprint:
            // A V2 terminal must report finger support. Other terminals are assumed to support
            // fingerprints.
            if ((!ter.IsV2 || Convert.ToBoolean(hard.DeviceInfo.fingerSupported))
              && RegistarTemplateFingerprint(template) == true)
            {
              lbInfo.Text = "Registo efectuado";
              template = template + 1;
              this.BSeguinte.Visible = true;
            }
            else
            {
              MessageBox.Show(Strings.MioResources.Nao_foi_possivel_resgistar_a_operacao, "Erro");
              // Seguinte is shown even on failure so the same slot can be retried, because
              // template was not incremented.
              this.BSeguinte.Visible = true;
            }
            break;

          case RegistoTipos.Face:
            if (Convert.ToBoolean(hard.DeviceInfo.faceSupported))
              this.RegistarFace();
            else
              MessageBox.Show("Terminal não dispõe do tipo de registo seleccionado.", "Erro");

            break;
        }
      }
    }

    private void SaveForm()
    {
      if ((RegistoTipos)this.cbTipoRegisto.SelectedItem == RegistoTipos.Face && 
        Convert.ToBoolean(hard.DeviceInfo.faceSupported))
      {
        // Replaces the user's stored faces: existing rows are deleted, then each entry collected
        // in bioUtilizadorFaceList is inserted.
        var bufl = BUtilizadorFaceList.SelectByUtilizador(Sige3.Business.Sige3AppBase.Database, _ut);
        foreach (var bf in bufl)
          bf.Delete();

        foreach (var bf in bioUtilizadorFaceList)
          bf.Insert();
      }
      else if (((RegistoTipos)this.cbTipoRegisto.SelectedItem) == RegistoTipos.Fingerprint 
        && (!cTerminal.GetSelected<QuabeLor.Business.Biometria.BTerminal>().IsV2
        || Convert.ToBoolean(hard.DeviceInfo.fingerSupported)))
      {
        _ut.FingerPrint = GetFingerPrint();
        // For example, four captured templates give a FingerPrintNumber of 2.
        _ut.FingerPrintNumber = _FingerprintTemplates.Count / 2;
        _ut.Update();
      }

      this.Close();
    }

    bool exit = false;

    int numFaces = 0;
    private bool RegistarFace()
    {
      this.btconcluir.Visible = false;
      this.BSeguinte.Visible = false;
      btnCancel.Enabled = false;
      MioApplication.DoEvents();
      Thread.Sleep(1000);

      // At five or more faces it returns false without any message, and Seguinte stays hidden.
      if (numFaces >= 5)
        return false;

      if (enrollThresholdFace == 0)
      {
        lbInfo.Text = "A ler configuração facial";
        var resFace = this.hard.GetFaceConfig();
        if (resFace.Dados == false)
        {
          MessageBox.Show("Não foi possível ler a configuração facial.", "Erro");
          btnCancel.Enabled = true;
          return false;
        }

        enrollThresholdFace = hard.FaceConfig.enrollThreshold;
      }

      if (!this.RegistarTemplateFace())
      {
        MessageBox.Show("Ocorreu um erro a registar a cara.", "Erro");
        btnCancel.Enabled = true;
        return false;
      }
      else
      {
        // Seguinte is offered only while fewer than five faces are recorded.
        if (numFaces < 5)
          this.BSeguinte.Visible = true;
        
        btnCancel.Enabled = true;
        this.btconcluir.Visible = true;
        return true;
      }
    }

    /// <summary>
    /// Packs the captured templates into fixed 384-byte slots, four of which fit in 1536 bytes. For
    /// example, with two templates, bytes 768 to 1535 stay zero.
    /// </summary>
    internal byte[] GetFingerPrint()
    {
      byte[] res = new byte[1536];

      for (int i = 0; i < _FingerprintTemplates.Count; i++)
      {
        Array.Copy(_FingerprintTemplates[i].FPI, 0, res, i * 384, 384);
      }

      return res;
    }

    BioBase hard = null;

    /// <summary>
    /// Chooses the driver class from the terminal type. An unlisted type returns false and leaves
    /// hard as it was.
    /// </summary>
    public bool Init(BioTerminalTipos _tipo, int _porto, string _ip)
    {
      switch (_tipo)
      {
        case BioTerminalTipos.Bioentry:
          hard = new Bioentry(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.Bioentry2:
          hard = new Bioentry(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.Bioentry_Plus:
          hard = new Bioentry(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioentryFace:
          hard = new Bioentry(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.Xpass:
          hard = new Bioentry(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioPass_K80:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioLite_N:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioStation_T2:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.Xpass_S2:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioStation_A2:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioStation_L2:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.SecuProx:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioStation:
          hard = new Biostation(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioPass_Face_M50W:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioPass_Face_M50:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;

        case BioTerminalTipos.BioStation_L2_Face:
          hard = new BioV2(_ip, (short)_porto, _tipo);
          break;


        default:
          return false;
      }

      return true;
    }

    void NextPB()
    {
      if(pb.InvokeRequired == true)
      {
        // Runs NextPB again on the UI thread and skips the update on the calling thread.
        MioApplicationBase.Invoke(new SetNextPB(NextPB), new object[0]);
        return;
      }

      MioApplication.DoEvents();

      if (pb.Value == pb.Maximum)
        pb.Value = 0;
      else
        pb.Value += 1;
    }

    /// <summary>
    /// Shows the form modally. Saving happens inside the form through Concluir.
    /// </summary>
    public static void Run(Business.Utilizadores.Utilizador ut)
    {
      var form = new frmRegistarTemplateTerminal(ut);
      form.ShowDialog();
    }

    private void BSeguinte_Click(object sender, EventArgs e)
    {
      this.btnCancel.Enabled = false;
      this.BSeguinte.Visible = false;
      this.btconcluir.Visible = false;

      // Fingerprint trace: Registar captures slot 1 and sets template to 2. Here, slot 2 shows
      // Concluir and sets template to 3, slot 3 sets it to 4, and slot 4 shows Concluir and hides
      // Seguinte.
      switch (registoTipo)
      {
        case RegistoTipos.Fingerprint:
          if (RegistarTemplateFingerprint(template) == false)
          {
            MessageBox.Show(Strings.MioResources.Nao_foi_possivel_resgistar_a_operacao, "Erro");
            this.BSeguinte.Visible = true;
          }
          else
          {
            this.BSeguinte.Visible = true;
            lbInfo.Text = "Registo efectuado";
            // Só tem 4 dedos por isso é que os butões ficam desligados no quinto dedo
            if (template == 2)
              this.btconcluir.Visible = true;
            if (template == 4)
            {
              this.btconcluir.Visible = true;
              this.BSeguinte.Visible = false;
            }
            else
            {
              this.BSeguinte.Visible = true;
              template = template + 1;
            }
          }
          break;

        case RegistoTipos.Face:

          this.RegistarFace();
          break;
      }


      // Re-enables Cancel after either path, including after a failed face capture.
      this.btnCancel.Enabled = true;
    }

    private void btconcluir_Click(object sender, EventArgs e)
    {
      // The designer gives this button DialogResult.OK. SaveForm saves the data and then closes
      // the form itself.
      SaveForm();
    }

    private void cTerminal_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
  }
}
