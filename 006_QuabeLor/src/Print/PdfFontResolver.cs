/*
 * Supplies font files to PDFsharp on Unix. ResolveTypeface finds a .ttf path for a family and
 * style, first through the fc-match tool and then by scanning the font folders. The path itself
 * serves as the face name, so GetFont receives exactly the file that ResolveTypeface chose and
 * returns its bytes. Registar must run before PDFsharp first needs a font.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using PdfSharp.Fonts;

namespace QuabeLor.Print
{
    /// <summary>
    /// Fontes para os PDF fora do Windows (o PDFsharp só as encontra sozinho no Windows): pede ao
    /// fontconfig (fc-match) o ficheiro da família e estilo, senão procura-o nas pastas de fontes.
    /// </summary>
    internal class PdfFontResolver : IFontResolver
    {
        /// <summary>
        /// Procurar searches these folders recursively; the last entry is the .fonts folder under
        /// the Personal special folder.
        /// </summary>
        private static readonly string[] Pastas = { "/usr/share/fonts", "/usr/local/share/fonts",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".fonts") };

        /// <summary>
        /// Font bytes by file path, so each file is read only once per resolver.
        /// </summary>
        private readonly Dictionary<string, byte[]> _fontes = new Dictionary<string, byte[]>();

        /// <summary>
        /// Instala-se uma vez, fora do Windows, se ninguém pôs já outro.
        /// </summary>
        internal static void Registar()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfFontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            // "Arial" bold, not italic, asks fc-match for "Arial:weight=bold:slant=roman".
            string f = FcMatch(familyName + ":weight=" + (isBold ? "bold" : "regular") + ":slant=" + (isItalic ? "italic" : "roman"));
            if (f == null) f = Procurar(familyName, isBold, isItalic);
            if (f == null) return null;
            string nome = Path.GetFileNameWithoutExtension(f).ToLowerInvariant();
            // A style is simulated only when it is asked for and missing from the file name. A
            // bold request resolved to "DejaVuSans.ttf" gets simulated bold; one resolved to
            // "DejaVuSans-Bold.ttf" does not.
            return new FontResolverInfo(f, isBold && !nome.Contains("bold"),
                isItalic && !nome.Contains("italic") && !nome.Contains("oblique"));
        }

        public byte[] GetFont(string faceName)
        {
            byte[] b;
            if (!_fontes.TryGetValue(faceName, out b))
                _fontes[faceName] = b = File.ReadAllBytes(faceName);
            return b;
        }

        private static string FcMatch(string padrao)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("fc-match", "-f \"%{file}\" \"" + padrao + "\"");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.CreateNoWindow = true;
                using (Process p = Process.Start(psi))
                {
                    // Output is read to the end before waiting, so the process cannot block on a
                    // full pipe. Anything that is not an existing .ttf, including when fc-match
                    // cannot start, yields null and leads to Procurar.
                    string f = p.StandardOutput.ReadToEnd().Trim();
                    p.WaitForExit();
                    return f.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) && File.Exists(f) ? f : null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sem fontconfig: o .ttf cujo nome começa pela família (sem espaços) e tem o estilo; senão
        /// o DejaVuSans do mesmo estilo.
        /// </summary>
        private static string Procurar(string familia, bool bold, bool italic)
        {
            List<string> ttf = new List<string>();
            foreach (string d in Pastas)
                if (Directory.Exists(d)) ttf.AddRange(Directory.GetFiles(d, "*.ttf", SearchOption.AllDirectories));
            foreach (string fam in new string[] { familia, "DejaVu Sans" })
            {
                string chave = fam.Replace(" ", "").ToLowerInvariant();
                string melhor = null;
                foreach (string f in ttf)
                {
                    string n = Path.GetFileNameWithoutExtension(f).Replace(" ", "").ToLowerInvariant();
                    if (!n.StartsWith(chave)) continue;
                    string resto = n.Substring(chave.Length).TrimStart('-', '_');
                    bool b = resto.Contains("bold"), i = resto.Contains("italic") || resto.Contains("oblique");
                    // "DejaVu Sans" bold gives the key "dejavusans"; "DejaVuSans-Bold.ttf" leaves
                    // the rest "bold", which has the right flags and nothing else, so that file is
                    // returned at once.
                    if (b == bold && i == italic && (resto == "" || resto.Replace("bold", "").Replace("italic", "").Replace("oblique", "") == ""))
                        return f;
                    // The plain face, with nothing after the family, is kept in case the style is
                    // missing; ResolveTypeface then simulates the style.
                    if (melhor == null && resto == "") melhor = f;
                }
                if (melhor != null) return melhor;
            }
            // When neither the family nor DejaVu Sans is found, any .ttf is used; null comes back
            // only when there are none.
            return ttf.Count > 0 ? ttf[0] : null;
        }
    }
}
