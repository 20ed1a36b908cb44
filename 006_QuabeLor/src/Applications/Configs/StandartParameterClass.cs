using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// Base das classes de parâmetros e de permissões: cada propriedade é guardada como texto
    /// numa chave "Classe.Propriedade.SubPropriedade"; as propriedades que são outra classe de
    /// parâmetros formam grupos.
    /// </summary>
    public abstract class StandartParameterClass
    {
        /// <summary>
        /// Cria as instâncias das propriedades que não são valores simples (grupos e entidades).
        /// </summary>
        public static CreateInstanceDelegate OnCreateInstance;

        private QualifiedBy _Qualifier;
        private StandartParameterClass _Parent;
        private string _Name;

        public StandartParameterClass()
            : this(QualifiedBy.Name)
        {
        }

        public StandartParameterClass(QualifiedBy qualifier)
        {
            _Qualifier = qualifier;
        }

        public abstract void DoSaveProperty(string Key, string Value);
        public abstract void DoSaveProperty(string Key, IComputerBase Posto, IApplicationBase App, string Value);
        public abstract void DoSaveProperty(string Key, IComputerBase Posto, IOperatorBase Op, string Value);
        public abstract string DoGetProperty(string Key);
        public abstract void InitList();

        /// <summary>
        /// Os valores guardados de um parâmetro com vários valores (uma linha de corConfigParam por valor).
        /// </summary>
        public virtual List<string> DoGetProperties(string Key)
        {
            return new List<string>();
        }

        public virtual Icon Icon
        {
            get { return null; }
        }

        /// <summary>
        /// Propriedades guardadas: as públicas, de leitura e escrita, das classes derivadas.
        /// </summary>
        public List<ObjectTreeItem<PropertyInfo>> Properties
        {
            get
            {
                List<ObjectTreeItem<PropertyInfo>> l = new List<ObjectTreeItem<PropertyInfo>>();
                foreach (PropertyInfo pi in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (pi.CanRead && pi.CanWrite && pi.GetIndexParameters().Length == 0 && pi.DeclaringType.IsSubclassOf(typeof(StandartParameterClass)))
                        l.Add(new ObjectTreeItem<PropertyInfo>(pi));
                }
                return l;
            }
        }

        /// <summary>
        /// Nome da classe na chave: por nome, o caminho desde a classe raiz; por tipo, o nome do tipo.
        /// </summary>
        protected virtual string GetName()
        {
            if (_Qualifier == QualifiedBy.Type || _Parent == null)
                return GetType().Name;
            return _Parent.GetName() + "." + _Name;
        }

        public string GetKeyName(PropertyInfo pi)
        {
            return GetName() + "." + pi.Name;
        }

        private ParameterDescriptionAttribute GetAttribute(PropertyInfo pi)
        {
            object[] a = pi.GetCustomAttributes(typeof(ParameterDescriptionAttribute), false);
            return a.Length > 0 ? a[0] as ParameterDescriptionAttribute : null;
        }

        public string GetDescription(PropertyInfo pi)
        {
            ParameterDescriptionAttribute a = GetAttribute(pi);
            return a == null ? pi.Name : a.Description;
        }

        public bool GetBloquearAplicacao(PropertyInfo pi)
        {
            ParameterDescriptionAttribute a = GetAttribute(pi);
            return a != null && a.BloquearAplicacao;
        }

        public bool GetBloquearPosto(PropertyInfo pi)
        {
            ParameterDescriptionAttribute a = GetAttribute(pi);
            return a != null && a.BolquearPosto;
        }

        public bool GetBloquearOperador(PropertyInfo pi)
        {
            ParameterDescriptionAttribute a = GetAttribute(pi);
            return a != null && a.BloquearOperador;
        }

        public int GetBloquearNovo(PropertyInfo pi)
        {
            ParameterDescriptionAttribute a = GetAttribute(pi);
            return a == null ? 1000 : a.BloquearNovo;
        }

        public object GetPropertyValue(PropertyInfo pi)
        {
            return pi.GetValue(this, null);
        }

        /// <summary>
        /// Lê a lista guardada e preenche todas as propriedades, grupos incluídos.
        /// </summary>
        public void Load()
        {
            InitList();
            LoadValues();
        }

        private void LoadValues()
        {
            foreach (ObjectTreeItem<PropertyInfo> item in Properties)
            {
                PropertyInfo pi = item.Me;
                if (pi.PropertyType.IsSubclassOf(typeof(StandartParameterClass)))
                {
                    StandartParameterClass sub = pi.GetValue(this, null) as StandartParameterClass;
                    if (sub == null)
                        sub = CreateInstance(pi.PropertyType) as StandartParameterClass;
                    if (sub == null) continue;
                    sub._Parent = this;
                    sub._Name = pi.Name;
                    pi.SetValue(this, sub, null);
                    sub.LoadValues();
                }
                else if (pi.PropertyType == typeof(List<long>))
                    pi.SetValue(this, DoGetProperties(GetKeyName(pi)).ConvertAll(v => MioConv.StrToLong(v)), null);
                else
                {
                    string s = DoGetProperty(GetKeyName(pi));
                    if (string.IsNullOrEmpty(s)) continue;
                    object v = ToValue(s, GetValueType(pi));
                    if (v != null)
                        pi.SetValue(this, v, null);
                }
            }
        }

        /// <summary>
        /// O tipo com que o valor guardado é lido: o da propriedade (as classes com propriedades IDBEntityBase dão o
        /// registo que guardam).
        /// </summary>
        protected virtual Type GetValueType(PropertyInfo pi)
        {
            return pi.PropertyType;
        }

        private static object CreateInstance(Type type)
        {
            if (OnCreateInstance != null)
                return OnCreateInstance(type);
            if (type.IsAbstract || type.IsInterface)
                return null;
            return Activator.CreateInstance(type);
        }

        private static object ToValue(string s, Type type)
        {
            if (type.IsEnum)
                return Enum.Parse(type, s);
            if (type.IsValueType || type == typeof(string))
                return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
            IDBEntityBase e = CreateInstance(type) as IDBEntityBase;
            if (e != null)
                e.Parse(s);
            return e;
        }
    }
}
