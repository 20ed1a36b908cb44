/*
 * Keeps subsidy configurations in memory, each pairing a cycle reference and a tier reference with
 * a money value, plus a list that admits them one at a time. The cycle and tier objects are loaded
 * lazily from Sige3AppBase.Database and cached until their reference is reassigned. The storage
 * members required by the interfaces do not reach the database: they return constants or the
 * current ID, and Delete only raises the Apagado flag. AddOrUpdate is the entry point that warns
 * about repeated cycle/tier names before appending.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Strings;
using QuabeLor.Forms;
using System.Data.SqlClient;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public class CarregamentoSubsidio : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        #region Variables

        /// <summary>
        /// Starts at 0 and changes only through the ID setter; Insert and UpdateOrInsert hand it
        /// back unchanged.
        /// </summary>
        long _ID = 0;
        long _refCiclo;
        long _refEscalao;
        /// <summary>
        /// Null means either not loaded yet or not found, so the Ciclo getter queries again in both
        /// cases.
        /// </summary>
        TurmaCiclo _Ciclo;
        dbEscalao _Escalao;

        public long refCiclo
        {
            get { return _refCiclo; }
            // Clearing the cache makes the next Ciclo read load the object for the new reference
            // instead of returning the old one.
            set { _refCiclo = value; _Ciclo = null; }
        }
        
        public long refEscalao
        {
            get { return _refEscalao; }
            set { _refEscalao = value; _Escalao = null; }
        }
        
        public decimal Valor
        { get; set; }

        public string ValorMoney
        {
            get { return Valor.MoneyToStr(); }
        }

        public bool Apagado
        { get; set; }

        public TurmaCiclo Ciclo
        {
            get
            {
                if (_Ciclo != null) return _Ciclo;
                // A null result is not cached, so a cycle that cannot be found is looked up again
                // on every access.
                _Ciclo = TurmaCiclo.GetByID(Sige3AppBase.Database, refCiclo);
                return _Ciclo; }
        }

        public string CicloNome {
            get {
                // Falls back to an empty name when the cycle cannot be loaded; AddOrUpdate
                // compares these names.
                if (Ciclo != null)
                    return Ciclo.Nome;
                return ""; } 
        }
        
        public dbEscalao Escalao
        {
            get
            {
                if (_Escalao != null) return _Escalao;
                // Follows the same lazy pattern as Ciclo and is reset by the refEscalao setter.
                _Escalao = dbEscalao.GetByID(Sige3AppBase.Database, refEscalao);
                return _Escalao;
            }
        }

        public string EscalaoNome
        {
            get
            {
                if (Escalao != null)
                    return Escalao.Nome;
                return "";
            }
        }

        #endregion

        #region Generic methods...
        public bool CanDelete()
        {
            return true;
        }

        public bool CanUpdate()
        {
            return true;
        }

        public bool Delete()
        {
            // Only flags the entry; it stays in any list holding it, and the deleted property
            // still reports Nao.
            Apagado = true;
            return true;
        }

        public long ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        public long Insert()
        {
            // Nothing is written; the caller gets back whatever ID was assigned beforehand.
            return ID;
        }

        public long InsertTemp()
        {
            return 0;
        }

        #region non-implemented

        public bool Select(long ID)
        {
            return true;
        }

        public bool Update()
        {
            return true;
		}

        public bool UpdateRow()
        {
            return true;
        }

        #endregion

        public IDBEntityListBase GetListInstance()
        {
            return null;
        }

        public string DisplayName
        {
            get { return ""; }
        }

        #endregion

        public object Parse(string s)
        {
            return null;
        }

        public bool NoError
        {
            get { return true; }
        }

        public string ErrorMsg()
        {
            return "";
        }

        public long UpdateOrInsert()
        {
            return ID;
        }

        public Deleteds deleted
        {
            // Fixed value that does not follow Apagado.
            get { return Deleteds.Nao; }
            set { }
        }

        public bool UpdateNeeded(object obj)
        {
            return false;
        }

        public string GetString()
        {
            return "";
        }
    }

    public class CarregamentoSubsidioList : List<CarregamentoSubsidio>
    {
        public CarregamentoSubsidioList()
        {
        }

        internal static CarregamentoSubsidioList GetAll()
        {
            CarregamentoSubsidioList l = new CarregamentoSubsidioList();
            return l;
        }

        internal bool AddOrUpdate(CarregamentoSubsidio Item)
        {
            // The loop runs backwards, so index ends at the lowest position with the same ID; if
            // positions 0 and 2 share it, index is 0.
            int index = -1;
            for (int i = Count - 1; i >= 0; i--)
            {
                // Compares names, not references; a cycle or tier that cannot be loaded compares
                // as an empty name.
                if (this[i].CicloNome == Item.CicloNome && this[i].EscalaoNome == Item.EscalaoNome && this[i].ID != Item.ID)
                {
                    // Each name clash with a different ID raises its own warning. Only an Abort
                    // answer stops the method; any other answer moves on, so Item can still be
                    // added.
                    if (MsgBox.Go(MsgTipo.Atencao, MioResources.Ja_existe_esta_configuracao, MsgBots.Abort) == System.Windows.Forms.DialogResult.Abort)
                    {
                        return false;
                    }
                } else if (this[i].ID == Item.ID)
                    index = i;
            }
            // A same-ID entry counts as already present: the existing object is kept, Item's
            // values are not copied into it, and the call reports success.
            if (index >= 0)
            {
                return true;
            }
            // Reached only when no entry shares the ID and no warning was aborted. For example,
            // with IDs 1 and 2 listed, adding ID 3 with ID 1's names warns once and, if not
            // aborted, becomes the third entry.
            Add(Item);
            return true;
        }
    }
}
