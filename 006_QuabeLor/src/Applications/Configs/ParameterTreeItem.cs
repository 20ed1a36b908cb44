/*
 * Flat record describing one parameter for display and editing: its key, description, value, type
 * names, the computer, application or operator it is scoped to, and its Bloquear flags. Each
 * constructor fills it from a different source: a property of a StandartParameterClass, a bare
 * key, a stored MioAppParam or a stored MioAppSecurity. All properties are settable, and
 * GetListInstance supplies the matching list type.
 */
using System;
using System.Reflection;
using QuabeLor.Types;
using QuabeLor.Data;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Applications.Configs
{
    public class ParameterTreeItem : IWebCustomObject
    {
        /// <summary>
        /// Every constructor leaves this at 0, so a real ID has to be assigned through ParameterId.
        /// </summary>
        private Int64 _parameterId;
        /// <summary>
        /// Display text for the value; for entity values it differs from _Valor, which then holds
        /// the ID while this holds DisplayName.
        /// </summary>
        private String _ValorAsString;
        private String _Key;
        private Boolean _IsGroup;
        public String _Type;
        public String _ListType;
        private String _Descricao;
        private String _Valor;
        /// <summary>
        /// 0 means the entry is not tied to a specific computer, application or operator; the
        /// MioAppParam and MioAppSecurity constructors map a null scope to 0.
        /// </summary>
        private Int64 _postoId;
        private Int64 _aplicationId;
        private String _postoName;
        private String _aplicationName;
        private bool _IsEnum;
        private string _fullname;
        private Int64 _operadorId;
        private string _operadorName;
        private bool _bloquearAplicacao;
        private bool _bloquearposto;
        private bool _bloquearOperador;
        private bool _bloquearNovo;

        public ParameterTreeItem()
        {
        }

        public ParameterTreeItem(StandartParameterClass p, ObjectTreeItem<PropertyInfo> o)
        {
            // A property whose type derives from StandartParameterClass is a nested group of
            // parameters rather than a single value.
            this._IsGroup = o.Me.PropertyType.IsSubclassOf(typeof(StandartParameterClass));
            this._Key = p.GetKeyName(o.Me);
            this._Descricao = p.GetDescription(o.Me);
            this._Type = o.Me.PropertyType.Name;
            this._fullname = "";
            this._IsEnum = false;
            this._postoId = 0;
            this._aplicationId = 0;
            this._parameterId = 0;
            this._operadorId = 0;

            this._bloquearAplicacao = p.GetBloquearAplicacao(o.Me);
            this._bloquearposto = p.GetBloquearPosto(o.Me);
            this._bloquearOperador = p.GetBloquearOperador(o.Me);
            // True when the stored entries for this key already exceed the limit: with a limit of
            // 2, three entries give true and two give false.
            this._bloquearNovo = p.GetParameters(this._Key).Count > p.GetBloquearNovo(o.Me);

            // Value types and strings use ToString for both the raw and the display value; a null
            // value, or a property type that is neither this nor an entity, leaves both null.
            if (o.Me.PropertyType.IsValueType || o.Me.PropertyType == typeof(string))
            {
                Object c = p.GetPropertyValue(o.Me);
                if (c != null)
                {
                    _Valor = c.ToString();
                    _ValorAsString = this.Valor;
                }
            }
            else if (o.Me.PropertyType.GetInterface("IDBEntityBase") != null)
            {
                // Entity values store their ID as the raw value and their DisplayName as the shown
                // text.
                IDBEntityBase v = p.GetPropertyValue(o.Me) as IDBEntityBase;
                if (v != null)
                {
                    _Valor = v.ID.ToString();
                    _ValorAsString = v.DisplayName;
                }

                // A throwaway instance is created only to ask for its list type, so the property
                // type needs a public parameterless constructor; this runs even when the current
                // value is null.
                IDBEntityBase dummy = System.Activator.CreateInstance(o.Me.PropertyType) as IDBEntityBase;

                Object SubList = dummy.GetListInstance();
                // ListType stays null when the entity reports no list instance.
                if (SubList != null)
                    _ListType = SubList.GetType().Name;
            }
        }

        /// <summary>
        /// Used for plain entries and group headers: the type is reported as Boolean, the parameter
        /// and operator IDs are 0, and the value, FullName and names stay null.
        /// </summary>
        public ParameterTreeItem(String Key, bool IsGroup, string Descricao)
        {
            _parameterId = 0;
            this._IsGroup = IsGroup;
            this._Key = Key;
            this._Descricao = Descricao;
            this._Type = typeof(Boolean).Name;
            this._operadorId = 0;
        }

        public ParameterTreeItem(MioAppParam map, ObjectTreeItem<PropertyInfo> o, String descricao, bool BloquearAplicacao, bool BloquearPosto, bool BloquearOperador, bool BloquearNovo)
        {
            // The last dot-separated segment of the key is the property name, so a key like
            // Group.Sub.Fonte looks up Fonte on the group's type; with no such property pi is null
            // and its next use throws.
            PropertyInfo pi = o.Me.PropertyType.GetProperty(map.Key.Split(".".ToCharArray())[map.Key.Split(".".ToCharArray()).Length-1]);

            _parameterId = 0;
            this._IsGroup = false;
            this._Key = map.Key;
            this._Descricao = descricao;
            this._Type = pi.PropertyType.Name;
            this._fullname = pi.PropertyType.FullName;
            // Reports whether the looked-up property type is an enum; the MioAppSecurity
            // constructor always sets false.
            this._IsEnum = pi.PropertyType.IsEnum;

            this._bloquearOperador = BloquearOperador;
            this._bloquearAplicacao = BloquearAplicacao;
            this._bloquearposto = BloquearPosto;
            this._bloquearNovo = BloquearNovo;

            // A null computer or application marks an unscoped entry, stored as ID 0 with an empty
            // name.
            if (map.Computer != null)
                this._postoId = map.Computer.ID;
            else
                this._postoId = 0;

            if (map.Application != null)
                this._aplicationId = map.Application.ID;
            else
                this._aplicationId = 0;

            this._Valor = map.Value;
            this._ValorAsString = Valor;

            // Names are looked up by ID through MioApplicationBase.Config.App each time an item is
            // built.
            if (map.Application != null)
                _aplicationName = MioApplicationBase.Config.App.getAplicationName(map.Application.ID);
            else
                this._aplicationName = "";

            if (map.Computer != null)
                _postoName = MioApplicationBase.Config.App.getComputerName(map.Computer.ID);
            else
                this._postoName = "";

            if (o.Me.PropertyType.GetInterface("IDBEntityBase") != null)
            {
                IDBEntityBase dummy = System.Activator.CreateInstance(o.Me.PropertyType) as IDBEntityBase;

                Object SubList = dummy.GetListInstance();
                if (SubList != null)
                    _ListType = SubList.GetType().Name;
            }

            // Entries built from MioAppParam carry no operator scope, so the operator ID is fixed
            // at 0.
            this._operadorId = 0;
        }

        /// <summary>
        /// Builds a row from a stored security value, scoped by computer and operator, with the
        /// application ID fixed at 0.
        /// </summary>
        public ParameterTreeItem(MioAppSecurity mas, ObjectTreeItem<PropertyInfo> o, String descricao, bool BloquearAplicacao, bool BloquearPosto, bool BloquearOperador, bool BloquearNovo)
        {
            PropertyInfo pi = o.Me.PropertyType.GetProperty(mas.Key.Split(".".ToCharArray())[mas.Key.Split(".".ToCharArray()).Length - 1]);

            _parameterId = 0;
            this._IsGroup = false;
            this._Key = mas.Key;
            this._Descricao = descricao;

            this._bloquearOperador = BloquearOperador;
            this._bloquearAplicacao = BloquearAplicacao;
            this._bloquearposto = BloquearPosto;
            this._bloquearNovo = BloquearNovo;

            this._Type = pi.PropertyType.Name;
            this._fullname = pi.PropertyType.FullName;
            this._IsEnum = false;

            if (mas.Computer != null)
                this._postoId = mas.Computer.ID;
            else
                this._postoId = 0;

            // A null operator becomes ID 0; the security lookup treats both null and ID 0 as
            // matching any operator.
            if (mas.Operator != null)
                this._operadorId = mas.Operator.ID;
            else
                this._operadorId = 0;

            this._aplicationId = 0;

            // The value is copied as stored, for example "0" from the parameterless MioAppSecurity
            // constructor, and ValorAsString starts equal to it.
            this._Valor = mas.Value;
            this._ValorAsString = Valor;

            if (mas.Operator != null)
                _operadorName = MioApplicationBase.Config.App.getAplicationName(mas.Operator.ID);
            else
                this._aplicationName = "";

            if (mas.Computer != null)
                _postoName = MioApplicationBase.Config.App.getComputerName(mas.Computer.ID);
            else
                this._postoName = "";
        }

        public Int64 ParameterId
        {
            get
            {
                return _parameterId;
            }
            set
            {
                _parameterId = value;
            }
        }

        public string ValorAsString
        {
            get
            {
                return _ValorAsString;
            }

            set
            {
                _ValorAsString = value;
            }
        }

        public String Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }

        public Boolean IsGroup
        {
            get
            {
                return _IsGroup;
            }
            set
            {
                _IsGroup = value;
            }
        }

        public String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        public String ListType
        {
            get
            {
                return _ListType;
            }
            set
            {
                _ListType = value;
            }
        }

        public String Descricao
        {
            get
            {
                return _Descricao;
            }
            set
            {
                _Descricao = value;
            }
        }

        /// <summary>
        /// Raw stored value as a string; for entity properties read by the first constructor it is
        /// the entity ID.
        /// </summary>
        public String Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                _Valor = value;
            }
        }

        public Int64 PostoId
        {
            get
            {
                return _postoId;
            }
            set
            {
                _postoId = value;
            }
        }

        public Int64 AplicationId
        {
            get
            {
                return _aplicationId;
            }
            set
            {
                _aplicationId = value;
            }
        }

        public String PostoName
        {
            get
            {
                return _postoName;
            }
            set
            {
                _postoName = value;
            }
        }

        public String AplicationName
        {
            get
            {
                return _aplicationName;
            }
            set
            {
                _aplicationName = value;
            }
        }

        public bool IsEnum
        {
            get
            {
                return _IsEnum;
            }

            set
            {
                _IsEnum = value;
            }
        }

        public string FullName
        {
            get
            {
                return _fullname;
            }

            set
            {
                _fullname = value;
            }
        }

        public Int64 OperadorId
        {
            get
            {
                return _operadorId;
            }
            set
            {
                _operadorId = value;
            }
        }

        public string OperadorName
        {
            get
            {
                return _operadorName;
            }
            set
            {
                _operadorName = value;
            }
        }

        public bool BloquearAplicacao
        {
            get
            {
                return _bloquearAplicacao;
            }

            set
            {
                _bloquearAplicacao = value;
            }
        }

        public bool BloquearPosto
        {
            get
            {
                return _bloquearposto;
            }

            set
            {
                _bloquearposto = value;
            }
        }

        public bool BloquearOperador
        {
            get
            {
                return _bloquearOperador;
            }

            set
            {
                _bloquearOperador = value;
            }
        }

        /// <summary>
        /// Holds the count-against-limit comparison from the first constructor, or the value passed
        /// in by the MioAppParam and MioAppSecurity constructors.
        /// </summary>
        public bool BloquearNovo
        {
            get
            {
                return _bloquearNovo;
            }

            set
            {
                _bloquearNovo = value;
            }
        }

        /// <summary>
        /// Satisfies IWebCustomObject by returning a new ParameterTreeItemList on every call.
        /// </summary>
        public object GetListInstance()
        {
            return new ParameterTreeItemList();
        }
    }
}
