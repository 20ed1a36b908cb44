using System;

namespace QuabeLor.Data
{
    /// <summary>
    /// Enum que representta se o item está marcado como apagado ou não.
    /// </summary>
	public enum Deleteds
	{
		/// <summary>
        /// Não foi apagado
        /// </summary>
        Ok = 0,

        /// <summary>
        /// Não foi apagado (o nome que a maioria do código usa)
        /// </summary>
        NotDeleted = Ok,

        /// <summary>
        /// Não foi apagado (nome usado nos ecrãs que gravam um registo temporário)
        /// </summary>
        None = Ok,

        Nao = Ok,

        Normal = Ok,

        Undeleted = Ok,

        FALSE = Ok,
        NoDeleted = Ok,

        Visible = Ok,

        NaoEliminado = Ok,

        Nop = Ok,

        Activo = Ok,

        Not_Deleted = Ok,

        NaoApagado = Ok,

        no = Ok,

        not = Ok,

        /// <summary>
        /// Não foi apagado (nome usado por quem torna definitivo um registo gravado com InsertTemp)
        /// </summary>
        Inserted = Ok,

        /// <summary>
        /// Não foi apagado (nomes usados nos ecrãs dos relatórios e noutros)
        /// </summary>
        No = Ok, Active = Ok,

        /// <summary>
        /// Foi apagado
        /// </summary>
        Deleted = 1,

        /// <summary>
        /// Os nomes sim/não (apagado) com que algumas exportações os escrevem
        /// </summary>
        YES = Deleted, NO = Ok, yes = Deleted,
        Enabled = Ok, NonDeleted = Ok,

        /// <summary>
        /// Gravado mas à espera (conta criada automaticamente que só passa a valer quando o seu terceiro é gravado)
        /// </summary>
        Temporario = 2,

        /// <summary>
        /// Foi apagado (nome usado pelo serviço da biometria)
        /// </summary>
        Apagado = Deleted,
        /// <summary>
        /// Foi apagado (nome usado por quem testa um registo gravado com InsertTemp)
        /// </summary>
        Yes = Deleted,
        /// <summary>
        /// Não foi apagado (nome usado pelo assistente da licença)
        /// </summary>
        NotDelete = Ok
	}
}
