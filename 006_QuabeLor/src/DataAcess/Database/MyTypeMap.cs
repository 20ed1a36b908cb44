/*
 * Maps SQL type names to a CLR type, a reader method name and a per-type null value. Its methods
 * turn a SQL type into a CLR type, a CodeDom expression or C# source text for that null value.
 * Lookups by SQL name throw an exception for an unknown key. Lookups by Type scan every entry and
 * yield null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;

namespace QuabeLor.DataAcess.Database
{
    public class MyTypeMap : Dictionary<string, TypeAddReaderMethodName>
    {
        public Type GetNativeType(string SQLType)
        {
            TypeAddReaderMethodName typeName;
            // Only this lookup normalises its key: "VARCHAR(50)" becomes "varchar". Keys therefore
            // must be stored in lower case without a size to be found here, while the other
            // lookups need the exact key.
            if (!TryGetValue(SQLType.ToLower().Split('(')[0], out typeName))
            {
                throw new Exception("Tipos Não está no Mapa de Tipos:" + SQLType);
            }
            return typeName.NativeType;
        }
        public object GetDefaultValue(string SQLType)
        {
            TypeAddReaderMethodName typeName;
            if (!TryGetValue(SQLType, out typeName))
            {
                throw new Exception("Tipos Não está no Mapa de Tipos:" + SQLType);
            }
            return typeName.MyNull;
        }
        public CodeExpression GetNull(string SQLType)
        {
            TypeAddReaderMethodName typeName;
            if (!TryGetValue(SQLType, out typeName))
            {
                throw new Exception("Tipos Não está no Mapa de Tipos:" + SQLType);
            }
            // A null MyNull gives a null literal. Non-primitive types other than string give a
            // constructor call or zero-length array, so decimal gives new Decimal() and byte[]
            // gives new byte[0]. Primitives and strings use MyNull as a literal.
            if (typeName.MyNull == null)
            {
                return new CodePrimitiveExpression(null);
            }
            else if (!typeName.NativeType.IsPrimitive && typeName.NativeType.ToString() != typeof(string).ToString())
                if (typeName.NativeType.IsArray)
                    return new CodeArrayCreateExpression(
                        typeName.NativeType,
                        new CodePrimitiveExpression(0)
                    );
                else
                    return new CodeObjectCreateExpression(
                        typeName.NativeType,
                        new CodeExpression[] { }
                    );
            else
                return new CodePrimitiveExpression(typeName.MyNull);
        }
        public string GetNullString(string SQLType)
        {
            string ret;
            TypeAddReaderMethodName typeName;
            if (!TryGetValue(SQLType, out typeName))
            {
                throw new Exception("Tipos Não está no Mapa de Tipos:" + SQLType);
            }
            // Builds C# source text: strings are quoted, DateTime always becomes a default
            // constructor call, and booleans are lower-cased, so false gives "false" instead of
            // "False".
            if (typeName.MyNull == null)
                ret = "null";
            else
            {
                    switch (typeName.NativeType.ToString())
                    {
                        case "System.String":
                            ret = "\"" + typeName.MyNull.ToString() + "\"";
                            break;
                        case "System.DateTime":
                            ret = "new System.DateTime()";
                            break;
                        case "System.Boolean":
                            ret = typeName.MyNull.ToString().ToLower();
                            break;
                        default:

                            ret = typeName.MyNull.ToString();
                            break;
                    }

            }
            return ret;

        }
        /// <summary>
        /// Converte um tipo nativo em uma string com do respectivo Nulo Pre-definido
        /// </summary>
        /// <param name="NativeType">Tipo Nativo</param>
        /// <returns>String com o valor Nulo</returns>
        public string GetNullString(Type NativeType)
        {
            // Same rules as the SQL-name overload except that DateTime gives a 1800-01-01
            // constructor call. FindType returns null for an unmapped type, and reading MyNull
            // from it then throws.
            string ret;
            TypeAddReaderMethodName typeName = FindType(NativeType);
            if (typeName.MyNull == null)
                ret = "null";
            else
            {
                    switch (NativeType.ToString())
                    {
                        case "System.String":
                            ret = "\"" + typeName.MyNull.ToString() + "\"";
                            break;
                        case "System.DateTime":
                            ret = "new System.DateTime(1800,1,1)";
                            break;
                        case "System.Boolean":
                            ret = typeName.MyNull.ToString().ToLower();
                            break;
                        default:
                            ret = typeName.MyNull.ToString();
                            break;
                    }
            }
            return ret;

        }
        private TypeAddReaderMethodName FindType(Type tp)
        {
            // Returns the first entry whose CLR type matches; when several SQL types map to one
            // CLR type, enumeration order decides which one.
            foreach (KeyValuePair<string, TypeAddReaderMethodName> item in this)
            {
                if (item.Value.NativeType == tp)
                    return item.Value;
            }
            return null;
        }
        public string GetMethodName(string SQLType)
        {
            TypeAddReaderMethodName name;
            if (!TryGetValue(SQLType, out name))
            {
                throw new Exception("Tipos Não está no Mapa de Tipos:" + SQLType);
            }
            return name.ReaderMethodName;
        }
        public string GetMethodName(Type type)
        {

            // Linear scan like FindType, returning null instead of throwing when no entry has this
            // CLR type.
            foreach (KeyValuePair<string, TypeAddReaderMethodName> item in this)
            {
                if (item.Value.NativeType == type)
                    return item.Value.ReaderMethodName;
            }
            return null;
        }
        public void Add(string SQLType, Type NativeType, string ReaderMethodName, object MyNull)
        {
            // Dictionary.Add throws on a duplicate SQL type name, so each key can be registered
            // only once.
            base.Add(SQLType, new TypeAddReaderMethodName(NativeType, ReaderMethodName, MyNull));
        }
    }
}
