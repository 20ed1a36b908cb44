/*
 * Assigns card-reader serial numbers to a queue of cards, one card at a time, in a modal window.
 * Run stores the form in a static field, hooks the reader callback and shows the dialog. The Shown
 * event then starts AtribuirCartoesRF, which shows each card's number and holder and pumps events
 * until a read replaces the wait marker in _serial. The reader callback writes the serial through
 * LerSerial, while Exit writes "closed" to end the loop. A serial already held by other cards is
 * saved only after the user agrees to clear it from them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Cartoes;
using QuabeLor.Hardware;
using QuabeLor.Applications.Hard;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    public class frmCartaoRFAtribuir : FormBase
    {
        /// <summary>
        /// _serial doubles as a signal: "wait" while a read is pending, "closed" after Exit, and
        /// otherwise the last serial read.
        /// </summary>
        private string _serial="";
        private CartaoList _cartaoList;
        /// <summary>
        /// The single live instance, read by Exit and by the wait loop; Run sets it and resets it
        /// to null once the dialog closes.
        /// </summary>
        private static frmCartaoRFAtribuir _form;
        private string _utilizadorNome;
        private string _cardNumber;
        private ucCartaoRFAtribuir ucCartaoRFAtribuir1;
        private System.ComponentModel.IContainer components = null;

		public frmCartaoRFAtribuir()
		{
			InitializeComponent();
			this.Shown += new EventHandler(frmCartaoRFAtribuir_Shown);
			this.Text = MioResources.AtribuirCartoesRF;
		}
		public String Serial
        {
            set 
            {
                _serial = value;
            }
        }
		public CartaoList CartaoList
		{
			get { return _cartaoList; }
			set { _cartaoList = value; }
		}
		public static frmCartaoRFAtribuir Form
        {
            get { return _form; }
            set { _form = value; }
        }
        public String UtilizadorNome
        { 
             get { return _utilizadorNome; }
             set
             {
                 // An empty name shows a placeholder in the control, while the stored value stays
                 // empty.
                 if (value.Length == 0)
                     ucCartaoRFAtribuir1.UtilizadorNome = QuabeLor.Strings.MioResources.SemUtilizadorAtribuido;
                 else
                     ucCartaoRFAtribuir1.UtilizadorNome = value;
                 _utilizadorNome = value; 
             }
        }
		public String CardNumber
		{
			get { return _cardNumber; }
			set 
			{
                ucCartaoRFAtribuir1.CardNumber = value;
                _cardNumber = value; 
            }
		}

		private void frmCartaoRFAtribuir_Shown(object sender, EventArgs e)
		{
			AtribuirCartoesRF();
		}
		internal ucCartaoRFAtribuir GetUC()
        {
            return ucCartaoRFAtribuir1;
        }
        internal void Exit()
        {
            if (Form != null)
            {
                Form._serial = "closed";
                Form.Close();
            }
        }
        private void AtribuirCartoesRF()
        {
            Cartao c = null;
            Form.Visible = true;
            MioApplication.DoEvents();
            Form.ucCartaoRFAtribuir1.InitProgressTimer();
            bool encontrou = false;
            // encontrou is set when the user refused to reuse a serial, so the same card is kept
            // and another read is awaited. Example: with two cards, A is taken (one left) and
            // assigned, then B is taken (none left); once B is assigned the loop ends.
            do
            {
                if (!encontrou)
                {
					// Takes a copy of the first card and removes the card from the list passed to
					// Run, so that list is used up as the loop goes.
					c = _cartaoList[0].Clone();
                    _cartaoList.RemoveAt(0);
                }
                Form.CardNumber = c.CardNumber.ToString();
                Form.UtilizadorNome = c.UtilizadorNomeCompleto;
                _serial = "wait";
                // Pumps UI events so that reader callbacks and Exit can change _serial; a null
                // Form or "closed" leaves the method at once.
                while (this._serial == "wait")
                {
                     MioApplication.DoEvents();
                     if (Form == null) return;
                     if (this._serial == "closed") return;
                } 
                // An empty read leaves encontrou unchanged, so when it was false the next card is
                // taken without saving this one.
                if (!string.IsNullOrEmpty(_serial))
                {
                    if (VerificaSerial(_serial))
                    {
                        c.Serial = _serial;
                        if (!c.Update())
                            MsgBox.Go(MsgTipo.Erro, MioResources.ImpossivelAssociarCartao_ + c.ErrorMsg(), MsgBots.Ok);
                        encontrou = false;
                    }
                    else
                        encontrou = true;
                }
            } while (_cartaoList.Count != 0 || encontrou);
            Form.ucCartaoRFAtribuir1.StopTimer();
            Form.Close();
        }

        private bool VerificaSerial(string serial)
        {
            CartaoList cartoesBD = new CartaoList(MioApplication.Database);
            cartoesBD.SelectRowBySerial(serial);
            // If no stored card holds the serial, it is accepted. Otherwise Yes clears the serial
            // from each holder before returning true, and No makes the caller retry the same card.
            if (cartoesBD.Count == 0) return true;
            DialogResult yes = MsgBox.Go(MsgTipo.Question, MioResources.JaExisteCartaoBDConfirmarAssociacao_, MsgBots.Yes | MsgBots.No);
            if (yes != DialogResult.Yes) return false;
            foreach (Cartao abdCartao in cartoesBD)
            {
                abdCartao.Serial = "";
                abdCartao.Update();
            }
            return true;
        }
        public static void Run(CartaoList cartaoList)
        {
            if (cartaoList == null) return;
            Form = new frmCartaoRFAtribuir();
            MioApplication.Hardware.CardReaders.Connect(Form.cardreaded);
            // SetNextComand is true only when more than one card is queued.
            if (cartaoList.Count > 1) Form.ucCartaoRFAtribuir1.SetNextComand = true;
            else Form.ucCartaoRFAtribuir1.SetNextComand = false;
            Form.ucCartaoRFAtribuir1.Parent = Form;
            Form.CartaoList = cartaoList;
            // ShowDialog blocks until the loop or Exit closes the form; after that the reader
            // handler is disconnected and the static Form is cleared.
            Form.ShowDialog();
            MioApplication.Hardware.CardReaders.Disconnect(Form.cardreaded);
            Form = null;
        }

		delegate void LerSerail1(object sender, object card, bool manual);
        private void cardreaded(object sender, object card)
        {
            // Hands the read to LerSerial through MioApplication.Invoke, always with manual set to
            // false.
            MioApplication.Invoke(new LerSerail1(LerSerial), new object[] { sender, card, false });
		}
		private void LerSerial(object sender, object card, bool manual)
        {
			Applications.Hard.Periferico p = (Applications.Hard.Periferico)sender;
            // Reads from the three listed reader types return here, so only other peripheral types
            // reach the serial check; a card without a serial changes nothing.
            if (p.Tipo == Perifericos.TipoPeriferico.CardReader_RF || p.Tipo == Perifericos.TipoPeriferico.CardReader_USB || p.Tipo == Perifericos.TipoPeriferico.CardReader_Serial) return;
            Hardware.Card c = (Hardware.Card)card;
            if (c.HasSerial) _serial = c.Serial;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucCartaoRFAtribuir1 = new ucCartaoRFAtribuir();
            this.SuspendLayout();
            // 
            // ucCartaoRFAtribuir1
            // 
            this.ucCartaoRFAtribuir1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucCartaoRFAtribuir1.Location = new System.Drawing.Point(0, 0);
            this.ucCartaoRFAtribuir1.Name = "ucCartaoRFAtribuir1";
            this.ucCartaoRFAtribuir1.Size = new System.Drawing.Size(351, 220);
            this.ucCartaoRFAtribuir1.TabIndex = 0;
            // 
            // frmCartaoRFAtribuir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 207);
            this.ControlBox = false;
            this.Controls.Add(this.ucCartaoRFAtribuir1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "frmCartaoRFAtribuir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atribuir Cartões RF";
            this.ResumeLayout(false);
        }
	}
}
