using System;
using System.Collections.Generic;
using System.IO;

namespace QuabeLor.Business.Images
{
    /// <summary>
    /// A correspondência, lida de um ficheiro CSV, entre o nome da fotografia (o nome do ficheiro sem extensão) e o
    /// código com que se procura o utilizador: uma linha por fotografia, "nome;codigo" (também aceita "," ou tab).
    /// </summary>
    [Serializable]
    public class ImagemCodigoCSVList : Dictionary<string, string>
    {
        public ImagemCodigoCSVList() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>
        /// Lê o ficheiro (sem ficheiro, ou um que não existe, fica vazia: os nomes valem como código).
        /// </summary>
        public void GetByFicheiro(string ficheiro)
        {
            Clear();
            if (string.IsNullOrEmpty(ficheiro) || !File.Exists(ficheiro)) return;
            foreach (string linha in File.ReadAllLines(ficheiro))
            {
                string[] campos = linha.Split(new[] { ';', ',', '\t' }, 2);
                if (campos.Length < 2) continue;
                string nome = campos[0].Trim(), codigo = campos[1].Trim();
                if (nome.Length > 0) this[nome] = codigo;
            }
        }

        /// <summary>
        /// O código da fotografia com este nome; sem correspondência, o próprio nome.
        /// </summary>
        public string GetNome(string nome)
        {
            string codigo;
            return nome != null && TryGetValue(nome, out codigo) ? codigo : nome;
        }
    }
}
