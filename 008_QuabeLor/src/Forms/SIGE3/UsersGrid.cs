/*
 * Binds a grid to a user list, a TurmaList or a group list, and reads selected rows back as their
 * bound objects. Each ShowList overload clears the columns, adds text columns bound by property
 * name in Fill mode, and then assigns List. GetSelectionAs copies the bound items of the selected
 * rows into a caller-supplied IList. It only does so when the first selected item's exact type
 * equals the generic argument of the list's base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.Forms.SIGE3
{
    public class UsersGrid : CDataGrid
    {
        private System.ComponentModel.IContainer components = null;

        public UsersGrid()
        {
            Init();
        }

        public UsersGrid(IContainer container)
        {
            container.Add(this);

            Init();
        }

        public void ShowList(UtilizadorList listaUtilizadores)
        {
            // The columns are cleared first so that switching list types leaves no stale columns.
            // They are added before List is assigned.
            this.Columns.Clear();
            // With every column in Fill mode, the weights 60, 20 and 20 give the name column about
            // three fifths of the width.
            AddColumn(MioResources.Nome, "Nome", 60);
            AddColumn(MioResources.Processo, "Processo", 20);
            AddColumn(MioResources.Cartao, "CardNumber", 20);
            this.List = listaUtilizadores;
        }

        public void ShowList(TurmaList listaTurmas)
        {
            this.Columns.Clear();
            AddColumn(MioResources.NomeAno, "NomeAno", 0);
            this.List = listaTurmas;
        }

        public void ShowList(UtilizadorGrupoList listaGrupos)
        {
            this.Columns.Clear();
            AddColumn(MioResources.Nome, "Nome", 0);
            this.List = listaGrupos;
        }

        private void AddColumn(string Name, string Property, int fillWeight = 0)
        {
            DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
            // Zero means "keep the default weight", because DataGridView rejects a FillWeight that
            // is not greater than zero.
            if (fillWeight != 0) newColumn.FillWeight = fillWeight;
            newColumn.HeaderText = Name;
            newColumn.DataPropertyName = Property;
            newColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Columns.Add(newColumn);
        }

        private void Init()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a list with the Objects Selected
        /// </summary>
        public List<Object> SelectedObjects
        {
            get
            {
                List<Object> output = new List<Object>();
                foreach (DataGridViewRow dgvr in this.SelectedRows)
                {
                    output.Add(dgvr.DataBoundItem);
                }
                return output;
            }
        }

        /// <summary>
        /// Returns a list with the Objects Selected
        /// </summary>
        public T GetSelectionAs<T>(T Output) where T : System.Collections.IList
        {
            // With no selected rows, Output comes back unchanged.
            if (this.SelectedRows.Count == 0) return Output;
            // Only the first row is checked, and the type must match exactly. A class deriving
            // from List<Utilizador> yields Utilizador and passes. A plain List<Utilizador> has
            // object as its base, so GetElementType returns null and nothing is added.
            if (this.SelectedRows[0].DataBoundItem.GetType() != GetElementType(Output)) return Output;
            foreach (DataGridViewRow dgvr in this.SelectedRows)
            {
                Output.Add(dgvr.DataBoundItem);
            }
            return Output;
        }

        public T GetSelectionAs<T>() where T : System.Collections.IList, new()
        {
            // This overload creates an empty T and fills it with the overload above.
            return GetSelectionAs(new T());
        }

        /// <summary>
        /// This reads the generic argument of the list's base class, not of the list's own type. It
        /// returns null when there is no base class or the base class is not generic.
        /// </summary>
        public static Type GetElementType(System.Collections.IList list)
        {
            Type type = list.GetType();

            Type baseType = type.BaseType;
            if (baseType == null)
                return null;

            Type[] args = baseType.GetGenericArguments();
            if (args.Length == 0)
                return null;

            return args[0];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
