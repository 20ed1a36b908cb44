/*
 * Holds one day's menu for one meal product as plain strings copied from a RefeicaoParaMarcacao,
 * so the weekly menu report can read each course, its allergen texts and the calorie total without
 * going back to the source object. TRefeicao creates one TEmenta per agenda and date and sorts
 * them by Data. rptEmentaSemanal reads the course names, the simplified allergen texts,
 * TotalCalorias and DataAsStr when it draws a page. Values are read once, in the constructor, and
 * later changes to the source object's properties do not reach these fields.
 */
using System;

using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Business.Produtos;
using QuabeLor.SIGE3.Reports.FormFilter;



namespace QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal
{
    public class TEmenta
    {
        #region Variables

        /// <summary>
        /// Source record. It stays null when the constructor receives null.
        /// rptEmentaSemanal.NoMeals treats a non-null value as proof that the entry holds a meal,
        /// and TRefeicao.IndexOf reads its agenda.
        /// </summary>
        RefeicaoParaMarcacao _prodAgenda;
        DateTime _data;
        string _sopa;
        /// <summary>
        /// The *Simplificado fields hold the allergen texts that rptEmentaSemanal prints beside
        /// each course. The full allergen texts are stored here but are not drawn by that report.
        /// </summary>
        string _alergenicosopa;
        string _alergenicosopaSimplificado;
        string _prato;
        string _alergenicoprato;
        string _alergenicopratoSimplificado;
        string _prato2;
        string _alergenicoprato2;
        string _alergenicoprato2Simplificado;
        string _Outros;
        string _alergenicooutros;
        string _alergenicooutrosSimplificado;
        string _sobremesa;
        string _alergenicoSobremesa;
        string _alergenicoSobremesaSimplificado;
        /// <summary>
        /// Kept as text. DrawHeader prints it only when it parses as a number above zero, so "0" or
        /// non-numeric text hides the calorie label.
        /// </summary>
        string _totalcalorias;

        #endregion

        public TEmenta(RefeicaoParaMarcacao p)
        {
            // With a null argument every field keeps its default: Data is DateTime.MinValue and
            // the strings are null, which DrawLines treats as absent courses.
            if (p == null) return;
            _prodAgenda = p;
            _data = p.Data;
            // Requires p.Ementa to be set. A course left null or empty here is skipped when
            // printed.
            _prato = p.Ementa.Prato1;
            _prato2 = p.Ementa.Prato2;
            _Outros = p.Ementa.Outros;
            _sopa = p.Ementa.Sopa;
            _sobremesa = p.Ementa.Sobremesa;
            _totalcalorias = p.Ementa.TotalCalorias;
            _alergenicosopa = p.Ementa.AlergenicoSopa;
            _alergenicoprato = p.Ementa.AlergenicoPrato1;
            _alergenicoprato2 = p.Ementa.AlergenicoPrato2;
            _alergenicoSobremesa = p.Ementa.AlergenicoSobremesa;
            _alergenicooutros = p.Ementa.AlergenicoOutros;
            _alergenicosopaSimplificado = p.Ementa.AlergenicoSopaSimplificado;
            _alergenicopratoSimplificado = p.Ementa.AlergenicoPrato1Simplificado;
            _alergenicoprato2Simplificado = p.Ementa.AlergenicoPrato2Simplificado;
            _alergenicoSobremesaSimplificado = p.Ementa.AlergenicoSobremesaSimplificado;
            _alergenicooutrosSimplificado = p.Ementa.AlergenicoOutrosSimplificado;
        }

        #region Properties

        public RefeicaoParaMarcacao ProdAgenda
        {
            set { _prodAgenda = value; }
            get { return _prodAgenda; }
        }

        public DateTime Data
        {
            set { _data = value; }
            get { return _data; }
        }

        /// <summary>
        /// Formatted date shown at the start of each menu block's heading, followed by the weekday
        /// name.
        /// </summary>
        public string DataAsStr
        {
            get { return CalteviaConv.DateToStr(Data); }
        }

        public string Sopa
        {
            set { _sopa = value; }
            get { return _sopa; }
        }

        public string AlergenicoSopa
        {
            set { _alergenicosopa = value; }
            get { return _alergenicosopa; }
        }
        public string AlergenicoSopaSimplificado
        {
            set { _alergenicosopaSimplificado = value; }
            get { return _alergenicosopaSimplificado; }
        }

        public string Prato
        {
            set { _prato = value; }
            get { return _prato; }
        }

        public string AlergenicoPrato
        {
            set { _alergenicoprato = value; }
            get { return _alergenicoprato; }
        }

        public string AlergenicoPratoSimplificado
        {
            set { _alergenicopratoSimplificado = value; }
            get { return _alergenicopratoSimplificado; }
        }

        public string Prato2
        {
            set { _prato2 = value; }
            get { return _prato2; }
        }
        public string AlergenicoPrato2
        {
            set { _alergenicoprato2 = value; }
            get { return _alergenicoprato2; }
        }
        public string AlergenicoPrato2Simplificado
        {
            set { _alergenicoprato2Simplificado = value; }
            get { return _alergenicoprato2Simplificado; }
        }


        public string Outros
        {
            set { _Outros = value; }
            get { return _Outros; }
        }
        public string AlergenicoOutros
        {
            set { _alergenicooutros = value; }
            get { return _alergenicooutros; }
        }
        public string AlergenicoOutrosSimplificado
        {
            set { _alergenicooutrosSimplificado = value; }
            get { return _alergenicooutrosSimplificado; }
        }

        public string Sobremesa
        {
            set { _sobremesa = value; }
            get { return _sobremesa; }
        }

        public string AlergenicoSobremesa
        {
            set { _alergenicoSobremesa = value; }
            get { return _alergenicoSobremesa; }
        }
        public string AlergenicoSobremesaSimplificado
        {
            set { _alergenicoSobremesaSimplificado = value; }
            get { return _alergenicoSobremesaSimplificado; }
        }
        public string TotalCalorias
        {
            set { _totalcalorias = value; }
            get { return _totalcalorias; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Does nothing. TRefeicao.AddRow calls it for both new and matched entries, so a second
        /// record for the same agenda and date leaves the values copied from the first record
        /// unchanged.
        /// </summary>
        public void AddRow(RefeicaoParaMarcacao p)
        {

        }

        #endregion


    }
}
