/*
 * Holds one student's grade and absence row for one subject, built from one of three TruncaturaDLL
 * record kinds (D, P, N) or from an XML node. Each constructor copies what its record provides,
 * and the remaining fields keep their initial values. Parse reads child elements named by the
 * Field constants through GetValue, which turns empty, "-" or unconvertible text into the type's
 * default. The From overloads map a whole record list to rows, and the P kind expands each subject
 * into one row per module.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using QuabeLor.Types.Enums;
using TruncaturaDLL;

namespace QuabeLor.Partners.Truncatura
{
    public class AlunoNotaFalta
    {

        #region Campos

        /// <summary>
        /// Child element names that Parse looks up. There is no constant for CIF or Modulo, so rows
        /// built by Parse keep their initial values for those two.
        /// </summary>
        private const string FieldNumero = "Numero";
        private const string FieldOrdem = "Ordem";
        private const string FieldNome = "Nome";
        private const string FieldAno = "Ano";
        private const string FieldTurma = "Turma";
        private const string FieldP1 = "P1";
        private const string FieldP2 = "P2";
        private const string FieldP3 = "P3";
        private const string FieldPG = "PG";
        private const string FieldCI = "CI";
        private const string FieldAE = "AE";
        private const string FieldFI = "FI";
        private const string FieldFJ = "FJ";
        private const string FieldF1 = "F1";
        private const string FieldF2 = "F2";
        private const string FieldCFD = "CFD";
        private const string FieldSituacao = "Situacao";
        private const string FieldData_Situacao = "Data_Situacao";

        #endregion

        #region construtores

        /// <summary>
        /// Read-only. Only the D and P constructors set it (Diurno and Parcial). The N constructor,
        /// the parameterless constructor and Parse leave it at the enum's zero value.
        /// </summary>
        private TipoRegimes _Tipo;
        public TipoRegimes Tipo
        {
            get { return _Tipo; }
        }

        public AlunoNotaFalta()
        {
        }

        /// <summary>
        /// Copies the D record almost field for field, with Nome taken from Disciplina. Ano and FI
        /// go through GetValue&lt;int&gt;, so empty, "-" or non-numeric text becomes 0 instead of
        /// throwing.
        /// </summary>
        public AlunoNotaFalta(subclNotasFaltasD notasFaltas)
        {
            _Numero = notasFaltas.Numero;
            _AE = notasFaltas.AE;
            _Ano = GetValue<int>(notasFaltas.Ano);
            _CFD = notasFaltas.CFD;
            _CI = notasFaltas.CI;
            _Data_Situacao = notasFaltas.Data_Situacao;
            _F1 = notasFaltas.F1;
            _F2 = notasFaltas.F2;
            _FI = GetValue<int>(notasFaltas.FI);
            _FJ = notasFaltas.FJ;
            _Nome = notasFaltas.Disciplina;
            _NotaPrimeiroPeriodo = notasFaltas.P1;
            _NotaSegundoPeriodo = notasFaltas.P2;
            _NotaTerceiroPeriodo = notasFaltas.P3;
            _Ordem = notasFaltas.Ordem;
            _PG = notasFaltas.PG;
            _Situacao = notasFaltas.Situacao;
            _Turma = notasFaltas.Turma;
            _Tipo = TipoRegimes.Diurno;
            _CIF = notasFaltas.CIF;
        }

        /// <summary>
        /// Builds one row for a single module of a P subject. Numero is the module number, and Nome
        /// joins the subject and module number with a hyphen, so subject "Mat" with module 3 gives
        /// "Mat-3". The module grade is stored as text in NotaPrimeiroPeriodo. FaltasJus becomes a
        /// string, which FJAsInt can parse back.
        /// </summary>
        public AlunoNotaFalta(subclNotasFaltasP notasFaltas, subclModulosNotas modulo)
        {
            _FI = notasFaltas.FaltasInj;
            _FJ = notasFaltas.FaltasJus.ToString();
            _Modulo = modulo.Modulo;
            _Numero = modulo.NumeroModulo;
            _Nome = notasFaltas.Disciplina + "-" + modulo.NumeroModulo.ToString();
            _NotaPrimeiroPeriodo = modulo.NotaModulo.ToString();
            _Ordem = notasFaltas.Ordem;
            _Turma = notasFaltas.Turma;
            _Tipo = TipoRegimes.Parcial;
        }

        /// <summary>
        /// Copies only number, situation date, subject, order and class. The grades stay null, the
        /// other strings stay empty and FI stays 0.
        /// </summary>
        public AlunoNotaFalta(subclNotasFaltasN notasFaltas)
        {
            _Numero = notasFaltas.Numero;
            _Data_Situacao = notasFaltas.Data_Situacao;
            _Nome = notasFaltas.Disciplina;
            _Ordem = notasFaltas.Ordem;
            _Turma = notasFaltas.Turma;
        }

        #endregion

        #region propriedades

        private long _Numero;
        public long Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        private int _Ordem;
        public int Ordem
        {
            get { return _Ordem; }
            set { _Ordem = value; }
        }

        private string _Nome = "";
        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        private int _Ano;
        public int Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        private string _Turma = "";
        public string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        private string _Modulo;
        public string Modulo
        {
            get { return _Modulo; }
            set { _Modulo = value; }
        }

        /// <summary>
        /// The three period grades have no initializer, so they are null when a constructor leaves
        /// them unset. Most other string fields start as "".
        /// </summary>
        private string _NotaPrimeiroPeriodo;
        public string NotaPrimeiroPeriodo
        {
            get { return _NotaPrimeiroPeriodo; }
            set { _NotaPrimeiroPeriodo = value; }
        }

        private string _NotaSegundoPeriodo;
        public string NotaSegundoPeriodo
        {
            get { return _NotaSegundoPeriodo; }
            set { _NotaSegundoPeriodo = value; }
        }

        private string _NotaTerceiroPeriodo;
        public string NotaTerceiroPeriodo
        {
            get { return _NotaTerceiroPeriodo; }
            set { _NotaTerceiroPeriodo = value; }
        }

        private string _PG = "";
        public string PG
        {
            get { return _PG; }
            set { _PG = value; }
        }

        private string _CI = "";
        public string CI
        {
            get { return _CI; }
            set { _CI = value; }
        }

        private string _CIF = "";
        public string CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        private string _AE = "";
        public string AE
        {
            get { return _AE; }
            set { _AE = value; }
        }

        /// <summary>
        /// Unjustified absences are kept as an int, while justified absences (FJ) are kept as text.
        /// </summary>
        private int _FI =  0;
        public int FI
        {
            get { return _FI; }
            set { _FI = value; }
        }

        private string _FJ = "";
        public string FJ
        {
            get { return _FJ; }
            set { _FJ = value; }
        }

        /// <summary>
        /// TryParse leaves result at 0 when parsing fails, so "", "-" or null gives 0, and "4"
        /// gives 4.
        /// </summary>
        public int FJAsInt
        {
            get
            {
                int result;
                int.TryParse(FJ, out result);
                return result;
            }
        }

        private string _F1 = "";
        public string F1
        {
            get { return _F1; }
            set { _F1 = value; }
        }

        private string _F2 = "";
        public string F2
        {
            get { return _F2; }
            set { _F2 = value; }
        }
        
        private string _CFD = "";
        public string CFD
        {
            get { return _CFD; }
            set { _CFD = value; }
        }

        private string _Situacao = "";
        public string Situacao
        {
            get { return _Situacao; }
            set { _Situacao = value; }
        }

        /// <summary>
        /// Starts at a fixed placeholder date, which P rows and rows from the parameterless
        /// constructor keep. Parse overwrites it with default(DateTime) when the element is
        /// missing.
        /// </summary>
        private DateTime _Data_Situacao = new DateTime(1800, 1, 1);
        public DateTime Data_Situacao
        {
            get { return _Data_Situacao; }
            set { _Data_Situacao = value; }
        }

        #endregion

        /// <summary>
        /// Each field comes from the child element of the same name. Missing or bad elements give
        /// the type default, so strings become null rather than "". Numero is read as int and
        /// widened to long.
        /// </summary>
        public static AlunoNotaFalta Parse(XmlNode XmlNotaFalta)
        {
            var result = new AlunoNotaFalta();
            result.Numero = GetValue<int>(XmlNotaFalta, FieldNumero);
            result.Nome = GetValue<string>(XmlNotaFalta, FieldNome);
            result.AE = GetValue<string>(XmlNotaFalta, FieldAE);
            result.Ano = GetValue<int>(XmlNotaFalta, FieldAno);
            result.CFD = GetValue<string>(XmlNotaFalta, FieldCFD);
            result.CI = GetValue<string>(XmlNotaFalta, FieldCI);
            result.Data_Situacao = GetValue<DateTime>(XmlNotaFalta, FieldData_Situacao);
            result.F1 = GetValue<string>(XmlNotaFalta, FieldF1);
            result.F2 = GetValue<string>(XmlNotaFalta, FieldF2);
            result.FI = GetValue<int>(XmlNotaFalta, FieldFI);
            result.FJ = GetValue<string>(XmlNotaFalta, FieldFJ);
            result.NotaPrimeiroPeriodo = GetValue<string>(XmlNotaFalta, FieldP1);
            result.NotaSegundoPeriodo = GetValue<string>(XmlNotaFalta, FieldP2);
            result.NotaTerceiroPeriodo = GetValue<string>(XmlNotaFalta, FieldP3);
            result.Ordem = GetValue<int>(XmlNotaFalta, FieldOrdem);
            result.PG = GetValue<string>(XmlNotaFalta, FieldPG);
            result.Situacao = GetValue<string>(XmlNotaFalta, FieldSituacao);
            result.Turma = GetValue<string>(XmlNotaFalta, FieldTurma);
            return result;
        }

        /// <summary>
        /// SelectSingleNode returns null for a missing element, so InnerText throws, and the catch
        /// turns that into default(T). For int, "12" gives 12 while "-", "" and "abc" give 0.
        /// Convert.ChangeType uses the current culture for numbers and dates.
        /// </summary>
        public static T GetValue<T>(XmlNode node, string Key)
            where T : IConvertible
        {
            try
            {
                string strValue = node.SelectSingleNode(Key).InnerText;
                // "-" is treated like an empty value, so it maps to the default rather than
                // reaching a conversion that would fail.
                if (string.IsNullOrEmpty(strValue) || strValue == "-")
                    return default(T);

                object value = Convert.ChangeType(strValue, typeof (T));
                return (T) value;
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Same rules as the XML overload, applied to a string already in hand. The constructors
        /// use it for fields that arrive as text but are stored as int.
        /// </summary>
        public static T GetValue<T>(string StrValue)
            where T : IConvertible
        {
            try
            {
                if (string.IsNullOrEmpty(StrValue) || StrValue == "-")
                    return default(T);

                object value = Convert.ChangeType(StrValue, typeof (T));
                return (T) value;
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// A null list gives a new empty list. Otherwise ConvertAll makes one row per D record, in
        /// the same order.
        /// </summary>
        public static List<AlunoNotaFalta> From(clNotasFaltasD notas)
        {
            if (notas.ListaNotasFaltasD == null) return new List<AlunoNotaFalta>();

            return notas.ListaNotasFaltasD.ConvertAll<AlunoNotaFalta>(
                delegate (subclNotasFaltasD nota)
                {
                    return new AlunoNotaFalta(nota);
                }
            );
        }

        /// <summary>
        /// Flattens subjects into modules. A subject with three entries in NotasModulos gives three
        /// rows, each with that subject's absences, order and class.
        /// </summary>
        public static List<AlunoNotaFalta> From(clNotasFaltasP notas)
        {
            if (notas.ListaNotasFaltasP == null) return new List<AlunoNotaFalta>();

            List<AlunoNotaFalta> result = new List<AlunoNotaFalta>();
            foreach (subclNotasFaltasP snf in notas.ListaNotasFaltasP)
            {
                foreach (subclModulosNotas item in snf.NotasModulos)
                    result.Add(new AlunoNotaFalta(snf, item));
            }
            return result;
        }

        /// <summary>
        /// Same shape as the D overload. A null list gives an empty list, and each N record gives
        /// one row.
        /// </summary>
        public static List<AlunoNotaFalta> From(clNotasFaltasN notas)
        {
            if (notas.ListaNotasFaltasN == null) return new List<AlunoNotaFalta>();

            return notas.ListaNotasFaltasN.ConvertAll<AlunoNotaFalta>(
                delegate (subclNotasFaltasN nota)
                {
                    return new AlunoNotaFalta(nota);
                }
            );
        }
    }
}
