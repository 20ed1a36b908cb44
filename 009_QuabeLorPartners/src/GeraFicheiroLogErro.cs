/*
 * Writes error messages to a text file named from the source path by dropping its last four
 * characters and adding "_ERROR.txt", so "dados.csv" becomes "dados_ERROR.txt". Any file already
 * there is deleted when the object is built, so each instance starts with an empty file.
 */
using System;
using System.IO;
using QuabeLor.Strings;

namespace QuabeLor.Partners
{
	public class GeraFicheiroLogErro
	{
		private String _caminho;

		public GeraFicheiroLogErro(String Caminho)
		{
			_caminho = GetCaminhoLogErro(Caminho);
		}

		public void GeraFicheiroErro(String campo, int Linha)
		{
			String val = CalteviaResources.ErroNaLinha + " " + Linha.ToString() + " " + CalteviaResources.NoCampo + " " + campo;
			File.AppendAllText(_caminho, val + "\r\n");
		}

		public void GeraFicheiroErro(String descricao)
		{
			File.AppendAllText(_caminho, descricao + "\r\n");
		}

		private String GetCaminhoLogErro(String caminho)
		{
			caminho = caminho.Remove(caminho.Length - 4, 4);
			caminho += "_ERROR.txt";
			if (File.Exists(caminho))
			{
				File.Delete(caminho);
			}
			return caminho;
		}
	}
}
