using System;

namespace QuabeLor.Business.Motivos
{
    /// <summary>
    /// Tipos de motivo (refTipo de tblMotivo; os valores são os MotivoTipoID de tblMotivoTipo).
    /// </summary>
    public enum MotivoTipos
    {
    }
}
