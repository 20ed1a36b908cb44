/*
 * Builds the parameter catalogue by reflection over a fresh Sige3Parameters instance, producing
 * one ParamRow per leaf property. Add walks the properties recursively. A property whose type
 * derives from StandartParameterClass becomes a new key prefix and, if its name is in Grupos, a
 * new group. Any other property becomes a row typed by GetTipo. SelectByGroup rebuilds the whole
 * catalogue on every call and then filters it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using QuabeLor.Applications.Configs;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business.Config.Params
{
    /// <summary>
    /// O catálogo dos parâmetros: as propriedades de Sige3Parameters e dos seus grupos, cada uma com a chave
    /// "Sige3Parameters.Grupo.Propriedade" com que Sige3Parameters lê o seu valor, e a descrição do seu
    /// ParameterDescription.
    /// </summary>
    public class ParamList : List<ParamRow>
    {
        /// <summary>
        /// Maps property names of nested parameter classes to groups; Facturacao and Contabilidade
        /// both land in ContaCorrente, and a name not listed inherits its parent's group.
        /// </summary>
        static readonly Dictionary<string, ParamGroups> Grupos = new Dictionary<string, ParamGroups>
        {
            { "Gestor", ParamGroups.GestorDeEstabelecimentos },
            { "POS", ParamGroups.POS },
            { "Refeitorio", ParamGroups.Refeitorios },
            { "Porteiro", ParamGroups.Porteiros },
            { "Integracoes", ParamGroups.Parceiros },
            { "Multibanco", ParamGroups.ApiCartoesMB },
            { "Autocarro", ParamGroups.BUS },
            { "Sistema", ParamGroups.Config },
            { "GestorEspacos", ParamGroups.GestaoEspacos },
            { "Facturacao", ParamGroups.ContaCorrente },
            { "Contabilidade", ParamGroups.ContaCorrente },
        };

        /// <summary>
        /// Keyed by enum type name, not property name; any other enum is typed Int.
        /// </summary>
        static readonly Dictionary<string, DataTypes> Enumerados = new Dictionary<string, DataTypes>
        {
            { "FuncionamentoSistemaTipos", DataTypes.FuncionamentoSistemaTipo },
            { "GridUtilizadorTipos", DataTypes.GridUtilizadorTipo },
            { "ImprimePreVendaTipos", DataTypes.ImprimePreVendaTipo },
            { "PINRegraAtribuicao", DataTypes.PinRegraAtrib },
            { "CartaoPedidoTipos", DataTypes.CartaoPedidoTipo },
            { "MultiCartaoTipos", DataTypes.MultiCartaoTipo },
            { "PlataformaPagamentosTipos", DataTypes.PlataformaMBTipo },
            { "TipoPrecoCusto", DataTypes.PrecoCusto },
            { "ContaTipos", DataTypes.ContaTipo },
        };

        /// <summary>
        /// Os parâmetros do grupo, pela ordem das classes de parâmetros.
        /// </summary>
        public static ParamList SelectByGroup(ParamGroups group)
        {
            ParamList ret = new ParamList();
            foreach (ParamRow row in SelectAll())
                if (row.Grupo == group)
                    ret.Add(row);
            return ret;
        }

        public static ParamList SelectAll()
        {
            ParamList ret = new ParamList();
            // Top-level leaf properties fall under ParamGroups.Aplicacoes, the group passed for
            // the root.
            ret.Add(new Sige3Parameters(), "Sige3Parameters", ParamGroups.Aplicacoes);
            return ret;
        }

        void Add(StandartParameterClass p, string nome, ParamGroups group)
        {
            foreach (ObjectTreeItem<PropertyInfo> o in p.Properties)
            {
                PropertyInfo pi = o.Me;
                string chave = nome + "." + pi.Name;
                if (pi.PropertyType.IsSubclassOf(typeof(StandartParameterClass)))
                {
                    // Uses the current value, or a new instance from Sige3Parameters.Create when
                    // it is null. If neither yields a StandartParameterClass the whole subtree is
                    // skipped, and in every case the property itself gets no row.
                    StandartParameterClass sub = p.GetPropertyValue(pi) as StandartParameterClass ?? Sige3Parameters.Create(pi.PropertyType) as StandartParameterClass;
                    ParamGroups g;
                    if (sub != null)
                        Add(sub, chave, Grupos.TryGetValue(pi.Name, out g) ? g : group);
                    continue;
                }
                string descricao = p.GetDescription(pi);
                // Nome holds the description text while Descricao holds the key.
                Add(new ParamRow { Chave = chave, Nome = descricao, Descricao = chave, Tipo = GetTipo(pi.PropertyType), Grupo = group });
            }
        }

        static DataTypes GetTipo(Type type)
        {
            DataTypes tipo;
            // Order matters: bool, double and float are primitive too, so they are tested before
            // the IsPrimitive catch-all; string, DateTime and other non-primitive types end as
            // String.
            if (type == typeof(bool)) return DataTypes.Bool;
            if (type == typeof(double) || type == typeof(decimal) || type == typeof(float)) return DataTypes.Double;
            if (type.IsEnum) return Enumerados.TryGetValue(type.Name, out tipo) ? tipo : DataTypes.Int;
            if (type.IsPrimitive || type.GetInterface("IDBEntityBase") != null) return DataTypes.Int;
            return DataTypes.String;
        }
    }
}
