/*
 * Builds a small .xls with NPOI: a header row, a row with a student and a guardian, a missing row,
 * and a row with a student only. It runs the escorts import on it twice. The first run must create
 * both people, give the guardian a higher processo, and link the guardian as the student's one
 * authorized adult. The second run must find both by BI and add no second link.
 */
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.ImportAcompanhantes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Escorts import (J084): each .xls row gives a student, the guardian and the adults allowed to fetch the student.
    /// </summary>
    public class ImportAcompanhantesTests
    {
        [Fact]
        public void RowCreatesStudentAndGuardianLinkedOnceOnly()
        {
            TestApp.Start();
            // An eight-character suffix makes the BIs, which the import matches people by, unique
            // to this run.
            string sufixo = Guid.NewGuid().ToString("N").Substring(0, 8);
            string biAluno = "A" + sufixo, biMae = "M" + sufixo;
            string ficheiro = Path.Combine(Path.GetTempPath(), "acomp_" + sufixo + ".xls");
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Alunos");
            var cab = sheet.CreateRow(0);
            // The header row has 29 cells, and data starts on the next row.
            for (int c = 0; c < 29; c++) cab.CreateCell(c).SetCellValue("C" + c);
            var linha = sheet.CreateRow(1);
            // Column 1 holds the student's name and column 2 the BI. Columns 5, 6 and 7 hold the
            // guardian's name, BI and the text "Mãe".
            linha.CreateCell(1).SetCellValue("Aluno " + sufixo);
            linha.CreateCell(2).SetCellValue(biAluno);
            linha.CreateCell(5).SetCellValue("Mãe " + sufixo);
            linha.CreateCell(6).SetCellValue(biMae);
            linha.CreateCell(7).SetCellValue("Mãe");
            // row 2 is never written: the row after it is imported all the same
            var depois = sheet.CreateRow(3);
            depois.CreateCell(1).SetCellValue("Outro " + sufixo);
            // This row fills only the student columns and still gives a student.
            depois.CreateCell(2).SetCellValue("B" + sufixo);
            using (var fs = File.Create(ficheiro)) wb.Write(fs);
            try
            {
                var imp = new ImportAcompanhantes { FilePath = ficheiro };
                Assert.True(imp.Import().Ok);

                Utilizador aluno = Utilizador.GetByBi(Sige3AppBase.Database, biAluno);
                Utilizador mae = Utilizador.GetByBi(Sige3AppBase.Database, biMae);
                Assert.Equal("Aluno " + sufixo, aluno.Nome);
                Assert.Equal(UtilizadorTipos.Aluno, aluno.Tipo);
                Assert.Equal(UtilizadorTipos.Encarregado, mae.Tipo);
                // Within a row, the guardian gets a processo above the student's.
                Assert.True(mae.Processo > aluno.Processo);
                var autorizados = aluno.AdultosAutorizados;
                // Exactly one authorized adult is expected, and it is the guardian.
                Assert.Single(autorizados);
                Assert.Equal(mae.ID, autorizados[0].refUtilizadorAcompanhante);
                Assert.Equal("Outro " + sufixo, Utilizador.GetByBi(Sige3AppBase.Database, "B" + sufixo).Nome);

                // importing the same sheet again finds both by BI and adds no second link
                Assert.True(new ImportAcompanhantes { FilePath = ficheiro }.Import().Ok);
                // The student is reloaded by BI and must still have a single link.
                Assert.Single(Utilizador.GetByBi(Sige3AppBase.Database, biAluno).AdultosAutorizados);
            }
            finally
            {
                // The workbook file is removed even when an assertion fails.
                File.Delete(ficheiro);
            }
        }
    }
}
