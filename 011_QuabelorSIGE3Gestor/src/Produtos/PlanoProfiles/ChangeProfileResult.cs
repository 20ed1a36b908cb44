/*
 * Carries the outcome of a dialog that edits a profile plan and its preferred profiles: a
 * DialogResult plus, for six profile groups, the chosen PlanoProfile and its flags. Each group
 * pairs a PlanoProfile with a Change flag, and every group except Normal adds an Activa flag. No
 * property checks or links to another, and each setter only stores its value, so keeping a profile
 * consistent with its flags is up to the code that fills the object.
 */
using System.Windows.Forms;
using QuabeLor.Forms;

using QuabeLor.Business.Produtos.PlanoProfiles;

namespace QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles
{
    /// <summary>
    /// Resultado da edição de plano de profile e profiles preferenciais
    /// </summary>
    public class ChangeProfileResult
    {
        /// <summary>
        /// Starts as Cancel, so an instance whose Result is never set reads as a cancelled dialog.
        /// </summary>
        private DialogResult _Result = DialogResult.Cancel;
        /// <summary>
        /// Resultado do Dialog
        /// </summary>
        public DialogResult Result { get { return _Result; } set { _Result = value; } }

        #region Profile Normal

        /// <summary>
        /// Null until assigned; nothing here requires a profile to be set when ChangeNormal is
        /// true.
        /// </summary>
        private PlanoProfile _Normal;
        public PlanoProfile Normal { get { return _Normal; } set { _Normal = value; } }

        /// <summary>
        /// False by default, like every flag in this class, so an untouched group reports no
        /// change.
        /// </summary>
        private bool _ChangeNormal;
        public bool ChangeNormal { get { return _ChangeNormal; } set { _ChangeNormal = value; } }

        #endregion

        #region Profile Subsidiado

        private PlanoProfile _Subsidiado;
        public PlanoProfile Subsidiado { get { return _Subsidiado; } set { _Subsidiado = value; } }

        private bool _ChangeSubsidiado;
        public bool ChangeSubsidiado { get { return _ChangeSubsidiado; } set { _ChangeSubsidiado = value; } }

        /// <summary>
        /// Unlike Normal, this group and each one after it also carry an Activa flag beside the
        /// Change flag; it too starts false.
        /// </summary>
        private bool _ActivaSubsidiado;
        public bool ActivaSubsidiado { get { return _ActivaSubsidiado; } set { _ActivaSubsidiado = value; } }

        #endregion

        #region Profile Artigos Apoio

        private PlanoProfile _ArtigosApoio;
        public PlanoProfile ArtigosApoio { get { return _ArtigosApoio; } set { _ArtigosApoio = value; } }

        private bool _ChangeArtigosApoio;
        public bool ChangeArtigosApoio { get { return _ChangeArtigosApoio; } set { _ChangeArtigosApoio = value; } }

        private bool _ActivaArtigosApoio;
        public bool ActivaArtigosApoio { get { return _ActivaArtigosApoio; } set { _ActivaArtigosApoio = value; } }

        #endregion

        #region Profile Manuais

        private PlanoProfile _Manuais;
        public PlanoProfile Manuais { get { return _Manuais; } set { _Manuais = value; } }

        private bool _ChangeManuais;
        public bool ChangeManuais { get { return _ChangeManuais; } set { _ChangeManuais = value; } }

        private bool _ActivaManuais;
        public bool ActivaManuais { get { return _ActivaManuais; } set { _ActivaManuais = value; } }

        #endregion

        #region Profile Suplementos

        private PlanoProfile _Suplementos;
        public PlanoProfile Suplementos { get { return _Suplementos; } set { _Suplementos = value; } }

        private bool _ChangeSuplementos;
        public bool ChangeSuplementos { get { return _ChangeSuplementos; } set { _ChangeSuplementos = value; } }

        private bool _ActivaSuplementos;
        public bool ActivaSuplementos { get { return _ActivaSuplementos; } set { _ActivaSuplementos = value; } }

        #endregion

        #region Profile Visitas de Estudo

        /// <summary>
        /// Same shape as the other optional groups: the profile stays null and both flags stay
        /// false until set.
        /// </summary>
        private PlanoProfile _VisitasEstudo;
        public PlanoProfile VisitasEstudo { get { return _VisitasEstudo; } set { _VisitasEstudo = value; } }

        private bool _ChangeVisitasEstudo;
        public bool ChangeVisitasEstudo { get { return _ChangeVisitasEstudo; } set { _ChangeVisitasEstudo = value; } }

        private bool _ActivaVisitasEstudo;
        public bool ActivaVisitasEstudo { get { return _ActivaVisitasEstudo; } set { _ActivaVisitasEstudo = value; } }

        #endregion
    }
}
