/*
 * Holds the four list permission flags New, Edit, Delete and ReadOnly, all true until set, and
 * derives two viewing rules from Edit and ReadOnly.
 */
using QuabeLor.Types;
using QuabeLor.Applications.Infos;
using System.Security.Policy;
using QuabeLor.Data;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// parameter.New,parameter.Edit,parameter.Delete,parameter.ReadOnly 
    /// </summary>
    public class ListSecurity : SecurityClass
    {
        private bool _New = true;
        private bool _Edit = true;
        private bool _Delete = true;
        private bool _ReadOnly = true;

        public ListSecurity():base(QualifiedBy.Name)
        {
        }

        /// <summary>
        /// The one-argument attribute used on all four flags leaves its Bloquear flags false and
        /// BloquearNovo at 1000.
        /// </summary>
        [ParameterDescription("Novo")]
        public bool New
        {
            get { return _New; }
            set { _New = value; }
        }

        [ParameterDescription("Alterar")]
        public bool Edit
        {
            get { return _Edit; }
            set { _Edit = value; }
        }

        [ParameterDescription("Apagar")]
        public bool Delete
        {
            get { return _Delete; }
            set { _Delete = value; }
        }

        [ParameterDescription("Ver")]
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        /// <summary>
        /// True when either Edit or ReadOnly is set; only with both false is the list not viewable.
        /// </summary>
        public bool CanView
        {
            get
            {
                return Edit || ReadOnly;
            }
        }

        /// <summary>
        /// Example: Edit true and ReadOnly false gives false, so editing is allowed; Edit false
        /// gives true whatever ReadOnly is, and with the defaults it is true.
        /// </summary>
        public bool AsReadOnly
        {
            get
            {
                return !Edit || ReadOnly;
            }
        }

        protected override string GetName()
        {
            return base.GetName();
        }
    }
}
