/*
 * Creates a customer in an external SOAP service from a business third-party record and returns
 * the number the service assigns. CriarCliente takes the URL from settings and the credentials
 * from integration parameters, maps the record into a one-customer request, and turns the country
 * name into a region code through GetPais. On an error status it shows a message box and returns
 * an empty string. On an exception it also appends the error and the XML-serialized request to a
 * log file through LogFile and ToXML.
 */
using QuabeLor.Business;
using QuabeLor.Partners.pt.sellarel.cloud;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuabeLor.Partners.DRARAFEN
{
    public class DrarafenCliente
    {
        /// <summary>
        /// Returns the customer number as text, or an empty string on any failure, so callers must
        /// treat an empty result as "not created".
        /// </summary>
        public string CriarCliente(Business.Terceiros.Terceiro terceiro)
        {

            // Declared outside the try so the catch block can still serialize whatever part of the
            // request was built before the failure.
            Request Request = new Request();
            String Url;
            try
            {
                Url = Properties.Settings.Default.QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS;
                SIGE_WS ws = new SIGE_WS();
                ws.Url = Url;
                ws.Credentials = new NetworkCredential(MioApplication.SIGE.Params.Integracoes.DrarafenUser, MioApplication.SIGE.Params.Integracoes.DrarafenPassword);

                CustomerHeader CUSTOMER_HEADER = new CustomerHeader();
                CUSTOMER_HEADER.APPLICATION = MioApplication.SIGE.Params.Integracoes.DrarafenAplicacao;
                CUSTOMER_HEADER.COMPANY_CODE = MioApplication.SIGE.Params.Integracoes.DrarafenEmpresa;
                CUSTOMER_HEADER.FULL_NAME = terceiro.Nome;
                CUSTOMER_HEADER.COUNTRY = GetPais(terceiro.Pais);
                CUSTOMER_HEADER.ADDRESS = terceiro.Morada;
                CUSTOMER_HEADER.POSTAL_CODE = terceiro.CodigoPostal;
                CUSTOMER_HEADER.CITY = terceiro.Localidade;
                CUSTOMER_HEADER.VAT_NUMBER = terceiro.NIF;
                // The same fixed payment-terms code is sent for every customer.
                CUSTOMER_HEADER.TERMS_OF_PAYMENT = "V008";

                CUSTOMER_HEADER.EMAIL = terceiro.email;

                CUSTOMER_HEADER.ADDITIONAL_FIELDS = new AdditionalFieldsItens[1];
                // The record's code is sent as text in the single PROFILE additional field.
                CUSTOMER_HEADER.ADDITIONAL_FIELDS[0] = new AdditionalFieldsItens()
                {
                    ADD_FIELD_NAME = "PROFILE",
                    ADD_FIELD_VALUE = terceiro.Codigo.ToString()
                };

                Request.CUSTOMER = new CustomerItens[1];
                Request.CUSTOMER[0] = new CustomerItens();
                Request.CUSTOMER[0].CUSTOMER_HEADER = CUSTOMER_HEADER;
                //apenas 1 cliente
                CustomerResponse[] oResponse = ws.Z_API_CUSTOMER_WS_V001(Request);
                // The service gets exactly one customer, so only the first response entry is read.
                // An "E" status shows the description and returns the empty failure result.
                if (oResponse[0].Status == "E")
                {
                    MessageBox.Show(oResponse[0].Description);
                    return "";
                }

                int CustomerNumer = oResponse[0].CustomerNumber;

                return CustomerNumer.ToString();
            }
            catch (Exception ex)
            {
                // No file name is passed, so both entries go to the default log file, with the
                // exception first and then the request.
                LogFile("Clientes", ex.ToString());
                LogFile("Clientes data: ", ToXML(Request));
                MessageBox.Show(ex.Message);
            }

            return "";
        }


        /// <summary>
        /// logs a message to a file in the application directory
        /// </summary>
        /// <param name="tipo">kind of entry</param>
        /// <param name="mensagem">text of the entry</param>
        /// <param name="file">optional log file name, relative to the application directory</param>
        private static void LogFile(string tipo, string mensagem, string file = null)
        {
            string applicationDir = Path.GetDirectoryName(Application.ExecutablePath);
            // Without a file argument, entries go to this fixed name beside the executable, and
            // File.AppendText creates it if it is absent.
            string path = Path.Combine(applicationDir, "_exportacaoExemplo.txt");
            if (!string.IsNullOrEmpty(file)) path = Path.Combine(applicationDir, file);
            using (StreamWriter sw = File.AppendText(path))
            {
                // Each line holds the local timestamp, the kind and the text, separated by pipes.
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " | " + tipo + " | " + mensagem);
            }
        }

        public string ToXML(Object obj)
        {
            using (var stringwriter = new System.IO.StringWriter())
            {
                // The serializer is built from the runtime type, so here it writes the Request
                // class with its nested customer items.
                var serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(stringwriter, obj);
                return stringwriter.ToString();
            }
        }

        /// <summary>
        /// Maps a country display name to a two-letter region code by scanning every specific
        /// culture's region.
        /// </summary>
        private string GetPais(string pais)
        {
            List<string> paises = new List<string>();
            CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            foreach (CultureInfo culture in cultures)
            {
                RegionInfo region = new RegionInfo(culture.Name);

                if (!paises.Contains(region.DisplayName))
                {
                    // This is an exact, case-sensitive match against the region's display name; a
                    // match returns that region's code, such as FR.
                    if (region.DisplayName == pais)
                        return region.Name;
                }
            }
            // A name that matches no region, including null or empty, falls back to PT.
            return "PT";
        }

    }
}
