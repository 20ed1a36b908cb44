using QuabeLor.Business;
using QuabeLor.Business.Biometria;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
  public partial class frmRegistarTemplateTerminal
  {
    /// <summary>
    /// Captures the given fingerprint reading on the terminal and keeps its template (384 bytes) for GetFingerPrint.
    /// </summary>
    private bool RegistarTemplateFingerprint(int numero)
    {
      lbInfo.Text = "Coloque o dedo no terminal (" + numero.ToString() + ")";
      MioApplication.DoEvents();

      var res = hard.ScanFingerprint();
      if (!res.Ok || res.Dados == null || res.Dados.Length < 384)
        return false;

      _FingerprintTemplates.Add(new FPITemplate { FPI = res.Dados });
      return true;
    }

    /// <summary>
    /// Captures a face on the terminal and keeps it in the user's face list, which SaveForm stores.
    /// </summary>
    private bool RegistarTemplateFace()
    {
      lbInfo.Text = "Olhe para o terminal";
      MioApplication.DoEvents();

      var res = hard.ScanFace(enrollThresholdFace);
      if (!res.Ok || res.Dados == null)
        return false;

      var face = new BUtilizadorFace(Sige3.Business.Sige3AppBase.Database);
      face.refUtilizador = _ut.UtilizadorID;
      face.FaceIndex = numFaces;
      face.FaceNumOfTemplates = res.Dados.numOfTemplate;
      face.FaceFlag = res.Dados.flag;
      face.FaceImageLen = res.Dados.imageLen;
      face.FaceImageData = res.Dados.imageData;
      face.FaceTemplateData = res.Dados.templateData;
      bioUtilizadorFaceList.Add(face);

      numFaces++;
      lbInfo.Text = "Registo efectuado";
      return true;
    }
  }
}
