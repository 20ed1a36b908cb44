/*
 * Holds one school class (year, class name, student count and regime), built either from
 * TruncaturaDLL class records or from XML nodes. The DLL path maps a regime string onto the
 * Regimes enum. Parse reads three child elements and keeps Regular unless its overload sets
 * another regime.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace QuabeLor.Partners.Truncatura
{
    public class TruncTurma
    {
        private const string XAno = "Ano";
        private const string XTurma = "Turma";
        private const string XNAlunos = "NAlunos";

        private string _Ano;
        private string _Turma;
        private int _NumeroAlunos;
        public Regimes Regime
        {
            get { return _Regime; }
            set { _Regime = value; }
        }
        /// <summary>
        /// Regular by default, which is what Parse without a regime keeps.
        /// </summary>
        private Regimes _Regime = Regimes.Regular;

        public TruncTurma()
        {

        }

        public TruncTurma(TruncaturaDLL.subclTurmas turma, string Regime)
        {
            this._Ano = turma.Ano_Ciclo;
            this._Turma = turma.Turma;
            this._NumeroAlunos = turma.NAlunos;
            // "N" or "Nocturno" give Nocturno, "P" or "Profissional" give Profissional, and
            // anything else, null included, gives Regular.
            switch (Regime)
            {

                case "N":
                case "Nocturno":
                    this._Regime = Regimes.Nocturno;
                    break;
                case "P":
                case "Profissional":
                    this._Regime = Regimes.Profissional;
                    break;
                case "R":
                case "Regular":
                default:
                    this._Regime = Regimes.Regular;
                    break;
            }
        }

        public string Ano
        {
            set { _Ano = value; }
            get { return _Ano; }
        }

        public string Turma
        {
            set { _Turma = value; }
            get { return _Turma; }
        }

        public int NumeroAlunos
        {
            set { _NumeroAlunos = value; }
            get { return _NumeroAlunos; }
        }

        public static TruncTurma Parse(XmlNode NodeTurma)
        {
            TruncTurma t = new TruncTurma();
            // SelectSingleNode returns null for a missing child, so a node without Ano, Turma or
            // NAlunos throws NullReferenceException.
            t.Ano = NodeTurma.SelectSingleNode(XAno).InnerText;
            t.Turma = NodeTurma.SelectSingleNode(XTurma).InnerText;
            t.NumeroAlunos = ParseIfPossible(NodeTurma.SelectSingleNode(XNAlunos).InnerText);
            return t;
        }

        public static TruncTurma Parse(XmlNode NodeTurma, Regimes regime)
        {
            TruncTurma t = Parse(NodeTurma);
            t.Regime = regime;
            return t;
        }

        private static int ParseIfPossible(string Number)
        {
            int n;
            // Text that is not a number, such as "" or "x", yields 0.
            Int32.TryParse(Number, out n);
            return n;
        }

        public override string ToString()
        {
            // Ano "7" and Turma "A" give "7 - A".
            return Ano + " - " + Turma;
        }

        public static List<TruncTurma> From(TruncaturaDLL.clTurmas turmas, string Regime)
        {
            // Every converted class gets the same Regime string.
            return turmas.ListaTurmas.ConvertAll<TruncTurma>(delegate(TruncaturaDLL.subclTurmas turma)
            {
                return new TruncTurma(turma, Regime);
            });
        }

    }
}
