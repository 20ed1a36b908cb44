/*
 * Outcome of a bus consumption: a Results code, plus the exception when the code is Error. Static
 * factories build each code, and GetErrorMsg turns the code into a localized message for display.
 */
using System;


using QuabeLor.Strings;

namespace QuabeLor.Business.Autocarros
{
    public class BusConsumoResult : ResultBase<BusConsumoResult.Results>
    {
        public enum Results
        {
            Ok,
            OkTolerancia,
            Error,
            SemPasse,
            PasseCaducado,
            ForaDeZona,
            UtilizadorNull
        }

        public BusConsumoResult(Results result)
            :
            base(result)
        {

        }



        /// <summary>
        /// OkTolerancia also counts as success, so callers that only test IsOk treat a
        /// tolerance-period use like a normal one. GetErrorMsg still returns the tolerance message
        /// for it.
        /// </summary>
        public override bool IsOk()
        {
            return (_result == Results.Ok || _result == Results.OkTolerancia);
        }

        /// <summary>
        /// Ok maps to an empty string. Error appends the stored exception text after a line break,
        /// so it needs _ex to be set, and only the Error factory sets it.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (Result)
            {
                case Results.Ok:
                    return "";

                case Results.OkTolerancia:
                    return MioResources.Em_periodo_de_tolerancia;

                case Results.SemPasse:
                    return CalteviaResources.Nao_tem_passe;

                case Results.PasseCaducado:
                    return MioResources.Passe_Caducado;

                case Results.ForaDeZona:
                    return MioResources.Zona_invalida;

                case Results.UtilizadorNull:
                    return MioResources.Tem_de_indicar_um_utilizador;

                case Results.Error:
                    return MioResources.ErroInterno + " \r\n" + _ex.ToString();

                // Every enum member has its own case, so this is reached only when an integer
                // outside the enum is cast into Results.
                default:
                    return MioResources.Resultado_desconhecido;
            }
        }

        public static BusConsumoResult Ok()
        {
            return new BusConsumoResult(Results.Ok);
        }

        public static BusConsumoResult OkTolerancia()
        {
            return new BusConsumoResult(Results.OkTolerancia);
        }

        public static BusConsumoResult SemPasse()
        {
            return new BusConsumoResult(Results.SemPasse);
        }


        public static BusConsumoResult PasseCaducado()
        {
            return new BusConsumoResult(Results.PasseCaducado);
        }

        public static BusConsumoResult ForaDeZona()
        {
            return new BusConsumoResult(Results.ForaDeZona);
        }

        /// <summary>
        /// This is the only place _ex is filled. Create Error results here rather than through the
        /// constructor, so that GetErrorMsg has an exception to print.
        /// </summary>
        public static BusConsumoResult Error(Exception ex)
        {
            BusConsumoResult rt = new BusConsumoResult(Results.Error);
            rt._ex = ex;
            return rt;
        }

        public static BusConsumoResult UtilizadorNull()
        {
            return new BusConsumoResult(Results.UtilizadorNull);
        }
    }
}
