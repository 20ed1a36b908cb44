using System;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// A pré-decisão do director sobre uma ocorrência (texto: o nome do membro, ver EnumT).
    /// </summary>
    [Serializable]
    public enum OcorrenciaPreDecisao
    {
        Pendente = 0,
        Arquivado = 1,
        Instruir = 2,
        ProcessoDisciplinar = 3
    }
}
