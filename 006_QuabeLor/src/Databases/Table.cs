/*
 * Attribute that gives an entity class its table name. GetTableName falls back to the class name
 * when the attribute is missing, so a class named Cliente without [Table] maps to the table
 * Cliente.
 */
using System;
using System.Reflection;
namespace QuabeLor.Databases
{
    /// <summary>
    /// Tabela de uma Base de Dados
    /// </summary>
    public class Table : Attribute
    {
        public string Name { get; private set; }

        public Table(string name)
        {
            this.Name = name;
        }
        public static string GetTableName(Type type)
        {
            Table t = Attribute.GetCustomAttribute(type, typeof(Table)) as Table;
            return t == null ? type.Name : t.Name;




        }
    }
}
