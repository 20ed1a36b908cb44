/*
 * Helpers for printing QR codes on documents. GerarQRCode renders a document's QR string to a
 * square bitmap with ZXing, GetMaxResolution picks a printer's largest resolution, and
 * CanPrintQRCode decides which documents carry a code.
 */
using System.Drawing;
using System.Drawing.Printing;

using QuabeLor.Business;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Entidades;
using QuabeLor.Data.Sige3;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Config;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Produtos;
using QuabeLor.Hardware;
using QuabeLor.Print.Tickets;
using QuabeLor.Sige3.Business;

using System;
using System.Collections.Generic;

using ZXing.Common;
using ZXing;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos.Utils
{
	public class QRCode
	{
		public static Bitmap GerarQRCode(Documento documento, PrintDocument printDocument)
		{
			int width = 0, height = 0;

			// The print document only chooses the size: 354 pixels square when given, 300
			// otherwise.
			if (printDocument != null)
			{
				width = 354;
				height = 354;
			}
			else
			{
				width = 300;
				height = 300;
			}

			var options = new EncodingOptions
			{
				Width = width,
				Height = height,
				Margin = 0
			};

			var qrBarcodeWriter = new BarcodeWriter();

			qrBarcodeWriter.Options = options;
			qrBarcodeWriter.Format = BarcodeFormat.QR_CODE;

			return new Bitmap(qrBarcodeWriter.Write(documento.QRCodeString()));
		}

		public static PrinterResolution GetMaxResolution(PrinterSettings ps)
		{
			PrinterResolution maxResolution = null;
			List<PrinterResolution> list = new List<PrinterResolution>();

			for (int i = 0; i < ps.PrinterResolutions.Count; i++)
			{
				PrinterResolution resol = ps.PrinterResolutions[i];
				list.Add(resol);
			}

			// CompareResolutions takes its arguments in swapped order, so the sort runs from
			// largest X times Y down; with no resolutions the result is null.
			list.Sort(CompareResolutions);
			if (list.Count > 0)
				maxResolution = list[0];
			return maxResolution;

		}
		/// <summary>
		/// Comparing 600 by 600 with 300 by 300 returns -1, which puts the 600 entry first.
		/// </summary>
		public static int CompareResolutions(PrinterResolution y, PrinterResolution x)
		{
			if (x.X * x.Y > y.X * y.Y)
				return 1;
			else if (x.X * x.Y < y.X * y.Y)
				return -1;
			else
				return 0;
		}

		public static bool CanPrintQRCode(Documento documento)
		{

			// Angola licences never print QR codes; elsewhere only simplified invoices, tickets,
			// credit notes and debit notes do.
			if (Licenca.Regiao == Regiao.Angola)
				return false;

			switch (documento.TipoDocumentoTipo)
			{
				case TiposDocumento.FaturaSimplificada:
				case TiposDocumento.Ticket:
				case TiposDocumento.NotaCredito:
				case TiposDocumento.NotaDebito:
					return true;
			}
			return false;
		}
	}
}
