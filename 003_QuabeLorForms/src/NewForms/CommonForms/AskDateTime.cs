/*
 * Modal prompt that shows a question with a date picker and returns the chosen day. ShowDate
 * builds the form, fills the label, shows it and reads the picker before the form is disposed.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.Forms.NewForms.CommonForms
{
    /// <summary>
    /// Pergunta uma data ao operador.
    /// </summary>
    public class AskDateTime : Form
    {
        private Label lblPergunta;
        private DateTimePicker dtData;
        private Button btnOk;
        private Button btnCancel;

        public AskDateTime()
        {
            InitializeComponent();
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
        }

        /// <summary>
        /// A data escolhida (sem horas), ou null se o operador cancelar.
        /// </summary>
        public static DateTime? ShowDate(string pergunta)
        {
            // The using block disposes the form on both return paths, and the picker value is read
            // before that happens.
            using (AskDateTime f = new AskDateTime())
            {
                f.lblPergunta.Text = pergunta;
                if (f.ShowDialog() != DialogResult.OK)
                    return null;
                return f.dtData.Value.Date;
            }
        }

        private void InitializeComponent()
        {
            lblPergunta = new Label { Left = 12, Top = 12, Width = 300, Height = 32 };
            dtData = new DateTimePicker { Left = 12, Top = 48, Width = 300, Format = DateTimePickerFormat.Short };
            btnOk = new Button { Left = 156, Top = 84, Width = 75, DialogResult = DialogResult.OK };
            btnCancel = new Button { Left = 237, Top = 84, Width = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblPergunta, dtData, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(324, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Application.ProductName;
        }
    }
}
