/*
 * Wraps a menu dish row and exposes its integer columns as enums: Tipo as EmentaTipos, and the
 * fourteen allergen columns Cat1 to Cat14 as AlergenicoTipos. Both allergen strings come from
 * AlergenicosTexto. It reads the raw column values, matches each one against Contem or PodeConter,
 * and names the category either by a localised resource name or by its number from 1 to 14.
 * ExternaliD only forwards to ExternalID.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Um prato de ementa (sopa, prato, sobremesa...) que os dias da agenda das refeições indicam.
    /// </summary>
    [Serializable]
    public class RefeicaoEmenta : tblRefeicaoEmenta
    {
        public RefeicaoEmenta() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoEmenta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoEmentaList(Database);
        }

        /// <summary>
        /// Hides the integer base.Tipo. The cast does not check the value, so a stored number with
        /// no matching EmentaTipos member passes through unchanged.
        /// </summary>
        public new EmentaTipos Tipo
        {
            get { return (EmentaTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        /// <summary>
        /// Raw integer view of the same column, for code that needs the number rather than the
        /// enum.
        /// </summary>
        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public string TipoAsStr
        {
            // Gives the enum member's name, or the plain number when the stored value matches no
            // member.
            get { return Tipo.ToString(); }
        }

        public override string DisplayName
        {
            get { return Titulo; }
        }

        /// <summary>
        /// Cat1 to Cat14 hide the integer columns behind typed views. The casts are unchecked in
        /// both directions, so any integer is accepted and returned as it is.
        /// </summary>
        public new AlergenicoTipos Cat1 { get { return (AlergenicoTipos)base.Cat1; } set { base.Cat1 = (int)value; } }
        public new AlergenicoTipos Cat2 { get { return (AlergenicoTipos)base.Cat2; } set { base.Cat2 = (int)value; } }
        public new AlergenicoTipos Cat3 { get { return (AlergenicoTipos)base.Cat3; } set { base.Cat3 = (int)value; } }
        public new AlergenicoTipos Cat4 { get { return (AlergenicoTipos)base.Cat4; } set { base.Cat4 = (int)value; } }
        public new AlergenicoTipos Cat5 { get { return (AlergenicoTipos)base.Cat5; } set { base.Cat5 = (int)value; } }
        public new AlergenicoTipos Cat6 { get { return (AlergenicoTipos)base.Cat6; } set { base.Cat6 = (int)value; } }
        public new AlergenicoTipos Cat7 { get { return (AlergenicoTipos)base.Cat7; } set { base.Cat7 = (int)value; } }
        public new AlergenicoTipos Cat8 { get { return (AlergenicoTipos)base.Cat8; } set { base.Cat8 = (int)value; } }
        public new AlergenicoTipos Cat9 { get { return (AlergenicoTipos)base.Cat9; } set { base.Cat9 = (int)value; } }
        public new AlergenicoTipos Cat10 { get { return (AlergenicoTipos)base.Cat10; } set { base.Cat10 = (int)value; } }
        public new AlergenicoTipos Cat11 { get { return (AlergenicoTipos)base.Cat11; } set { base.Cat11 = (int)value; } }
        public new AlergenicoTipos Cat12 { get { return (AlergenicoTipos)base.Cat12; } set { base.Cat12 = (int)value; } }
        public new AlergenicoTipos Cat13 { get { return (AlergenicoTipos)base.Cat13; } set { base.Cat13 = (int)value; } }
        public new AlergenicoTipos Cat14 { get { return (AlergenicoTipos)base.Cat14; } set { base.Cat14 = (int)value; } }

        /// <summary>
        /// As categorias de alergénios do prato: "Contém: ..." e "Pode conter: ..." com os nomes das categorias.
        /// </summary>
        public string Alergenicos
        {
            get { return AlergenicosTexto(false); }
        }

        /// <summary>
        /// As categorias de alergénios do prato pelo número: as que pode conter entre parênteses.
        /// </summary>
        public string AlergenicosSimplificado
        {
            get { return AlergenicosTexto(true); }
        }

        private static string[] NomesCategorias()
        {
            // Position i holds the name for column Cat(i+1), so this order must match the cats
            // array in AlergenicosTexto. A new array is built on every call.
            return new[] { MioResources.Alergenicos_cat1, MioResources.Alergenicos_cat2, MioResources.Alergenicos_cat3, MioResources.Alergenicos_cat4, MioResources.Alergenicos_cat5, MioResources.Alergenicos_cat6, MioResources.Alergenicos_cat7,
                MioResources.Alergenicos_cat8, MioResources.Alergenicos_cat9, MioResources.Alergenicos_cat10, MioResources.Alergenicos_cat11, MioResources.Alergenicos_cat12, MioResources.Alergenicos_cat13, MioResources.Alergenicos_cat14 };
        }

        private string AlergenicosTexto(bool simplificado)
        {
            // Reads base.CatN because the typed CatN properties above hide those members. Index i
            // stands for category i + 1.
            int[] cats = { base.Cat1, base.Cat2, base.Cat3, base.Cat4, base.Cat5, base.Cat6, base.Cat7, base.Cat8, base.Cat9, base.Cat10, base.Cat11, base.Cat12, base.Cat13, base.Cat14 };
            System.Collections.Generic.List<string> contem = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> pode = new System.Collections.Generic.List<string>();
            for (int i = 0; i < cats.Length; i++)
            {
                string nome = simplificado ? (i + 1).ToString() : NomesCategorias()[i];
                // Any value other than Contem or PodeConter leaves the category out of both lists.
                if (cats[i] == (int)AlergenicoTipos.Contem) contem.Add(nome);
                else if (cats[i] == (int)AlergenicoTipos.PodeConter) pode.Add(simplificado ? "(" + nome + ")" : nome);
            }
            // The simplified form uses numbers only, with contained categories first and possible
            // ones in parentheses. With Cat1 and Cat3 set to Contem and Cat7 set to PodeConter, it
            // gives "1, 3, (7)".
            if (simplificado)
            {
                contem.AddRange(pode);
                return string.Join(", ", contem.ToArray());
            }
            // The full form joins its two sections with "; ". For the same example it gives
            // "Contém: " followed by the names of categories 1 and 3, then "; Pode conter: "
            // followed by the name of category 7. With no flagged categories, both forms return an
            // empty string.
            string s = contem.Count > 0 ? "Contém: " + string.Join(", ", contem.ToArray()) : "";
            if (pode.Count > 0) s += (s.Length > 0 ? "; " : "") + "Pode conter: " + string.Join(", ", pode.ToArray());
            return s;
        }

        /// <summary>
        /// O mesmo que ExternalID (nome usado pela importação XML).
        /// </summary>
        public string ExternaliD
        {
            get { return ExternalID; }
            set { ExternalID = value; }
        }
    }
}
