/*
 * Holds the options one report run needs: printer settings, whether to preview, and an optional
 * title, form icon, series id, type, report number and PDF name. Each constructor replaces a null
 * PrinterSettings with a new instance, so Settings1 is never null, and only RPTNumber and PDFFile
 * can change after construction.
 */
using System.Drawing.Printing;

namespace QuabeLor.Print
{
    public class ReportSettings
    {
        string _RPTNumber;
        SettingsTipos _SettingsTipos;
        long _serieID;
        string _Title;
        System.Drawing.Icon _formIcon;

        PrinterSettings _settings;
        bool _preview = false;

        /// <summary>
        /// The default printer's settings, without preview.
        /// </summary>
        public ReportSettings() : this(null, false)
        {
        }

        /// <summary>
        /// Title and icon are stored as given, so a null Title stays null here, while the other
        /// constructors set it to an empty string; SerieID stays 0 with this overload.
        /// </summary>
        public ReportSettings(PrinterSettings settings, bool preview, string Title, System.Drawing.Icon formIcon, SettingsTipos tipos = SettingsTipos.Nenhum)
        {
            _settings = settings;
            if (_settings == null)
                _settings = new PrinterSettings();

            _preview = preview;
            _Title = Title;
            _formIcon = formIcon;
            _SettingsTipos = tipos;
        }

        /// <summary>
        /// Series variant: the id is kept, Title is an empty string and FormIcon is null.
        /// </summary>
        public ReportSettings(PrinterSettings settings, bool preview, long SerieID, SettingsTipos tipos = SettingsTipos.Nenhum)
        {
            _settings = settings;
            if (_settings == null)
                _settings = new PrinterSettings();

            _preview = preview;
            _serieID = SerieID;
            _Title = "";
            _formIcon = null;
            _SettingsTipos = tipos;
        }

        /// <summary>
        /// The parameterless constructor resolves to this overload, because null and false fit its
        /// first two parameters and tipos takes its default Nenhum.
        /// </summary>
        public ReportSettings(PrinterSettings settings, bool preview, SettingsTipos tipos = SettingsTipos.Nenhum)
        {
            _settings = settings;
            if (_settings == null)
                _settings = new PrinterSettings();

            _preview = preview;
            _Title = "";
            _formIcon = null;
            _SettingsTipos = tipos;
        }

        public string RPTNumber { get { return _RPTNumber; } set { _RPTNumber = value; } }
        public SettingsTipos SettingsTipos
        {
            get { return _SettingsTipos; }
        }

        public long SerieID
        {
            get
            {
                return _serieID;
            }
        }

        public string Title
        {
            get
            {
                return _Title;
            }
        }

        public System.Drawing.Icon FormIcon
        {
            get
            {
                return _formIcon;
            }
        }
        public PrinterSettings Settings1
        {
            get
            {
                return _settings;
            }
        }

        public bool Preview
        {
            get
            {
                return _preview;
            }
        }
        /// <summary>
        /// Accepts a null ReportSettings and returns null for it instead of throwing; otherwise it
        /// returns the same object as Settings1.
        /// </summary>
        public static PrinterSettings GetPrinterSettings(ReportSettings settings)
        {
            if (settings == null)
                return null;
            else
                return settings._settings;
        }

        public string PDFFile { get; set; }

    }

}
