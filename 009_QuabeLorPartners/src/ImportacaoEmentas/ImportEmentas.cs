/*
 * Imports weekly menus from a legacy .xls workbook into meal agendas, all inside one database
 * transaction. Import counts the usable dish rows for progress, then passes each sheet to
 * ImportarFolha, which walks the rows in blocks of eight. For each block, CriarEPreencherAgenda
 * inserts up to four agendas, one per dish row and product, and NovaEmenta links each menu text to
 * a reused or newly inserted RefeicaoEmenta. DiaDoMWs is shared state: Import seeds it per sheet
 * and ImportarFolha advances it per block to pick each agenda's date.
 */
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace QuabeLor.Partners.ImportacaoEmentas
{
    public class ImportEmentas
    {
        #region Constantes

        /// <summary>
        /// Day labels compared exactly with column 0 of a block's first row. A label not listed
        /// here still creates agendas, but with no weekday flag set.
        /// </summary>
        const string Segunda = "2ª Feira";
        const string Terca = "3ª Feira";
        const string Quarta = "4ª Feira";
        const string Quinta = "5ª Feira";
        const string Sexta = "6ª Feira";
        /// <summary>
        /// Dish labels accepted in column 1 when counting rows, compared after trimming.
        /// </summary>
        const string Prato = "Prato";
        const string Dieta = "Dieta";
        const string Vegetariano = "Vegetariano";
        const string Outro = "Outro";

        #endregion

        #region Propriedades

        /// <summary>
        /// Receives a percentage from 0 to 100, based on inserted agendas over the rows counted by
        /// ContarNumeroDeLinhas.
        /// </summary>
        public Sub<int> OnProgress;

        public string FilePath { get; set; }

        /// <summary>
        /// Must fall on the day MioConv.DiaSemana maps to 0, otherwise every sheet is rejected.
        /// Sheet n starts 7·n days after this date.
        /// </summary>
        public DateTime Inicio { get; set; }

        public Periodo Periodo { get; set; }

        public Refeitorio Refeitorio { get; set; }

        public Produto ProdutoNormal { get; set; }

        public Produto ProdutoDieta { get; set; }

        public Produto ProdutoVegetariano { get; set; }

        public Produto ProdutoExtra { get; set; }

        /// <summary>
        /// Only ever incremented, so repeated Import calls on one instance keep adding to it.
        /// </summary>
        public int EmentasImportadas { get; private set; } = 0;

        public RefeicaoRegra Regra { get; set; }

        #endregion

        #region Metodos

        public Result Import()
        {
            try
            {
                IWorkbook hssfwb;
                // HSSFWorkbook reads the whole stream when it is built, so the file can be closed
                // before the sheets are read.
                using (FileStream file = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                {
                    hssfwb = new HSSFWorkbook(file);
                }

                //Utilizado para previnir a exceção de célula vazia no excel.
                hssfwb.MissingCellPolicy = MissingCellPolicy.RETURN_NULL_AND_BLANK;

                var numeroLinhas = ContarNumeroDeLinhas(hssfwb);

                // Every insert from every sheet is part of this transaction. Nothing is kept
                // unless all sheets succeed.
                Sige3AppBase.Database.StartTransaction();

                for (int x = 0; x < hssfwb.NumberOfSheets; x++)
                {
                    // Seeds the day counter so that each sheet is one week later. Sheet 1 starts
                    // at 7, so its first block becomes day 8, which is Inicio plus 7 days.
                    DiaDoMWs = (7 * x);

                    var sheet = hssfwb.GetSheetAt(x);

                    var result = ImportarFolha(hssfwb.GetSheetAt(x), numeroLinhas);

                    // ImportarFolha has already rolled back before it returns a failure.
                    if (!result.Ok)
                        return result;

                }

                Sige3AppBase.Database.Commit();

                return Result.NewOk();
            }
            catch (Exception ex)
            {
                Sige3AppBase.Database.Rollback();
                MioApplicationBase.Log("ImportEmentas.Import:" + ex.ToString(), EventLogEntryType.Error);
                return Result.Error(ex.Message);
            }
        }

        /// <summary>
        /// Método para contar as linhas uteis.
        /// </summary>
        public int ContarNumeroDeLinhas(IWorkbook hssfwb)
        {
            var numLinhas = 0;

            for (int x = 0; x < hssfwb.NumberOfSheets; x++)
            {
                var sheet = hssfwb.GetSheetAt(x);

                // Row 0 is skipped, and LastRowNum is included. A row counts only if column 2 has
                // text and column 1 has one of the four dish labels.
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    if (row == null) continue;

                    if (row.GetCell(1) == null || row.GetCell(2) == null) continue;
                    if (string.IsNullOrEmpty(row.GetCell(2).StringCellValue)) continue;
                    if (!IsPrato(row.GetCell(1).StringCellValue)) continue;

                    numLinhas++;
                }
            }

            return numLinhas;
        }

        private bool IsPrato(string prato)
        {
            prato = prato.Trim();
            return prato == Prato || prato == Vegetariano || prato == Dieta || prato == Outro;
        }

        Result ImportarFolha(ISheet sheet, int numeroLinhas)
        {
            if (MioConv.DiaSemana((this.Inicio).DayOfWeek) != 0)
            {
                Sige3AppBase.Database.Rollback();
                return Result.Error("Tem de selecionar uma segunda-feira como primeiro dia.");
            }

            // Blocks are eight rows apart: the loop's own increment plus i += 7. Rows 0, 8, 16 and
            // so on are day rows. A null row advances only by one and does not move the day.
            for (int i = 0; i < sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null) continue;

                // Each block advances the day by one. On sheet 0 the first block is day 1, which
                // NovaRefeicaoAgenda maps to Inicio itself.
                DiaDoMWs++;

                var dia = row.Cells[0].StringCellValue;

                // Offsets 1 to 4 within the block are the normal, diet, vegetarian and extra dish
                // rows, each paired with its product.
                var result = CriarEPreencherAgenda(dia, i, sheet, 1, ProdutoNormal);
                if (!result.Ok)
                {
                    Sige3AppBase.Database.Rollback();
                    return result;
                }

                result = CriarEPreencherAgenda(dia, i, sheet, 2, ProdutoDieta);
                if (!result.Ok)
                {
                    Sige3AppBase.Database.Rollback();
                    return result;
                }

                result = CriarEPreencherAgenda(dia, i, sheet, 3, ProdutoVegetariano);
                if (!result.Ok)
                {
                    Sige3AppBase.Database.Rollback();
                    return result;
                }

                result = CriarEPreencherAgenda(dia, i, sheet, 4, ProdutoExtra);
                if (!result.Ok)
                {
                    Sige3AppBase.Database.Rollback();
                    return result;
                }

                i += 7;

                OnProgress?.Invoke((int)((double)EmentasImportadas / (double)numeroLinhas * 100));
            }

            return Result.NewOk();
        }

        string CellValue(ISheet sheet, int cellIndex)
        {
            // Always reads column 2 of the given row. The row index picks the course. An absent
            // cell is treated as empty text.
            var cell = sheet.GetRow(cellIndex).GetCell(2);
            if (cell != null)
                return cell.StringCellValue;

            return "";
        }

        private Result CriarEPreencherAgenda(string dia,
                        int i,
                        ISheet sheet,
                        int indiceRelativoDoPrato,
                        Produto produto)
        {

            // An empty dish row is skipped as a success, so blocks with fewer dishes simply create
            // fewer agendas.
            var cellPratoValue = CellValue(sheet, i + indiceRelativoDoPrato);

            if (string.IsNullOrEmpty(cellPratoValue))
                return Result.NewOk();

            var agenda = NovaRefeicaoAgenda(dia);
            agenda.refPeriodo = Periodo.ID;
            // Soup comes from the day row itself, "Outros" from offset 5 and dessert from offset
            // 6. These rows are shared by all four agendas of the block.
            agenda.Sopa = CellValue(sheet, i);
            agenda.Prato1 = cellPratoValue;
            agenda.Outros = CellValue(sheet, i + 5);
            agenda.Sobremesa = CellValue(sheet, i + 6);
            agenda.refCantina = Refeitorio.ID;
            agenda.refProduto = produto.ID;
            agenda.refRefeicaoRegra = Regra.ID;

            RegistaRefeicaoEmenta(agenda);

            // A return of 0 from Insert is treated as failure. The caller then rolls back the
            // whole import.
            if (agenda.Insert() == 0)
                return Result.Error(agenda.ErrorMsg() + " " + agenda.Inicio.ToShortDateString());

            EmentasImportadas++;

            return Result.NewOk();
        }

        private void RegistaRefeicaoEmenta(RefeicaoAgenda agenda)
        {

            agenda.refEmentaSopa = NovaEmenta(agenda.Sopa, EmentaTipos.Sopa);
            agenda.refEmentaPrato1 = NovaEmenta(agenda.Prato1, EmentaTipos.Prato);
            agenda.refEmentaOutros = NovaEmenta(agenda.Outros, EmentaTipos.Outros_Opcoes);
            agenda.refEmentaSobremesa = NovaEmenta(agenda.Sobremesa, EmentaTipos.Sobremesa);
        }

        private static long NovaEmenta(string titulo, EmentaTipos tipo)
        {
            // Empty text gets the reference 0, so that course has no linked menu item.
            if (string.IsNullOrEmpty(titulo))
                return 0;

            RefeicaoEmentaList lista = new RefeicaoEmentaList(Sige3AppBase.Database);
            lista.SelectByTitulo(titulo);
            // Looks up existing items by title and then filters by type, so the same title can
            // exist once per type. The first match is reused instead of inserting a duplicate.
            var s = lista.FindAll(p => p.Tipo == tipo);

            if (s.Count > 0)
                return s[0].ID;

            RefeicaoEmenta ementa = new RefeicaoEmenta(Sige3AppBase.Database)
            {
                Tipo = tipo,
                Titulo = titulo,
                SemInformacao = true
            };

            // Returns what Insert returns, which is stored directly as the agenda's reference for
            // that course.
            return ementa.Insert();
        }
        private RefeicaoAgenda NovaRefeicaoAgenda(string dia)
        {
            RefeicaoAgenda agenda = new RefeicaoAgenda(Sige3AppBase.Database)
            {
                Inicio = Inicio.AddDays(DiaDoMWs - 1),
                Fim = Inicio.AddDays(DiaDoMWs - 1)
            };

            switch (dia)
            {
                case Segunda: agenda.Seg = true; break;
                case Terca: agenda.Ter = true; break;
                case Quarta: agenda.Qua = true; break;
                case Quinta: agenda.Qui = true; break;
                case Sexta: agenda.Sex = true; break;
            }

            return agenda;
        }

        #endregion

        int DiaDoMWs = 0;
    }
}
