/*
 * Provides a user control where the user chooses how signatures appear on a report and types up to
 * three lines of text for them. Three radio buttons select an RPTFilterSignature.Options value.
 * The bot1, bot2 and bot3 helpers run either from the radio clicks or from the
 * FilterAssinaturaOption setter; each clears all three text boxes, sets which boxes are visible
 * and records the option. Callers read the choice through Opcao or FilterAssinaturaOption and the
 * typed text through TB1 to TB3. Instance serves a single shared control, which its setter can
 * replace.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;


namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class ucFilterAssinaturas : System.Windows.Forms.UserControl
    {
        private static ucFilterAssinaturas _instance = null;
        /// <summary>
        /// Holds the current choice; Opcao and FilterAssinaturaOption both return it.
        /// </summary>
        private RPTFilterSignature.Options _filterAssinaturaOption;
        private MioGroupBox mioGroupBox1;
        private CTextBox tb2;
        private CTextBox tb1;
        private CTextBox tb3;
        private MioRadioButton rb3;
        private MioRadioButton rb2;
        private MioRadioButton rb1;
        private System.ComponentModel.IContainer components = null;

        public ucFilterAssinaturas()
        {
            InitializeComponent();
        }
        public string TB1
        {
            get { return tb1.Text; }
        }
        
        public string TB2
        {
            get { return tb2.Text; }
        }

        public string TB3
        {
            get { return tb3.Text; }
        }

        public RPTFilterSignature.Options Opcao
        {
            get { return _filterAssinaturaOption; }
        }


        public static ucFilterAssinaturas Instance
        {
            get { return GetInstance(); }
            set { _instance = value; }
        }
        private static ucFilterAssinaturas GetInstance()
        {
            if (_instance == null)
                _instance = new ucFilterAssinaturas();
            // The control's Text is reset to the resource string on every read of Instance, not
            // only when the control is first made.
            _instance.Text = MioResources.Assinaturas;
            return _instance;
        }
        public RPTFilterSignature.Options FilterAssinaturaOption
        {
            get { return _filterAssinaturaOption; }
            set { SetFilterAssinaturaOption(value); }
        }
        private void SetFilterAssinaturaOption(RPTFilterSignature.Options value)
        {
            switch (value)
            {
                // Setting Checked in code does not raise Click, so the matching helper is called
                // here directly. For Titulos the default text goes into tb1 after bot1, because
                // bot1 clears every box first.
                case RPTFilterSignature.Options.Titulos:
                    rb1.Checked = true;
                    bot1();
                    tb1.Text = MioResources.OFuncionario;
                    break;

                case RPTFilterSignature.Options.Assinaturas:
                    rb2.Checked = true;
                    bot2();
                    break;

                case RPTFilterSignature.Options.Titulo_Assinatura:
                    rb3.Checked = true;
                    bot3();
                    break;

                default:
                    rb1.Checked = true;
                    bot1();
                    break;
            }
            // Stores value over whatever the helper recorded, so for a value outside the listed
            // options the field keeps that value while rb1 stays selected.
            _filterAssinaturaOption = value;
        }
        private void bot1()
        {
            tb1.Text = "";
            tb2.Text = "";
            tb3.Text = "";
            tb1.Visible = true;
            tb2.Visible = true;
            tb3.Visible = true;

            _filterAssinaturaOption = RPTFilterSignature.Options.Titulos;
        }

        private void bot2()
        {
            tb1.Text = "";
            tb2.Text = "";
            tb3.Text = "";
            tb1.Visible = true;
            tb2.Visible = true;
            tb3.Visible = true;

            _filterAssinaturaOption = RPTFilterSignature.Options.Assinaturas;
        }

        /// <summary>
        /// Performs the same reset as the other helpers but hides tb3, leaving only tb1 and tb2 in
        /// view for the combined title and signature choice.
        /// </summary>
        private void bot3()
        {
            tb1.Text = "";
            tb2.Text = "";
            tb3.Text = "";
            tb1.Visible = true;
            tb2.Visible = true;
            tb3.Visible = false;
            _filterAssinaturaOption = RPTFilterSignature.Options.Titulo_Assinatura;
        }

        /// <summary>
        /// Any click on a radio button, even on the one already checked, empties all text boxes
        /// through its helper.
        /// </summary>
        private void rb1_Click(object sender, EventArgs e)
        {
            bot1();
        }

        private void rb2_Click(object sender, EventArgs e)
        {
            bot2();
        }

        private void rb3_Click(object sender, EventArgs e)
        {
            bot3();
        }        

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only when called with disposing true; the base
            // class then cleans up the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Lays out one group box with the text boxes on the left and the radio buttons on the
        /// right, starts with rb1 checked, and hooks each radio button's Click event to its
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            mioGroupBox1 = new MioGroupBox();
            rb3 = new MioRadioButton();
            rb2 = new MioRadioButton();
            rb1 = new MioRadioButton();
            tb3 = new CTextBox(components);
            tb2 = new CTextBox(components);
            tb1 = new CTextBox(components);
            mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            mioGroupBox1.Controls.Add(rb3);
            mioGroupBox1.Controls.Add(rb2);
            mioGroupBox1.Controls.Add(rb1);
            mioGroupBox1.Controls.Add(tb3);
            mioGroupBox1.Controls.Add(tb2);
            mioGroupBox1.Controls.Add(tb1);
            mioGroupBox1.DoNotTranslate = false;
            mioGroupBox1.Location = new System.Drawing.Point(5, 0);
            mioGroupBox1.Name = "mioGroupBox1";
            mioGroupBox1.Size = new System.Drawing.Size(343, 119);
            mioGroupBox1.TabIndex = 0;
            mioGroupBox1.TabStop = false;
            mioGroupBox1.Text = "Assinaturas";
            // 
            // rb3
            // 
            rb3.AutoSize = true;
            rb3.Location = new System.Drawing.Point(169, 87);
            rb3.Name = "rb3";
            rb3.Size = new System.Drawing.Size(114, 17);
            rb3.TabIndex = 7;
            rb3.Text = "Título e Assinatura";
            rb3.UseVisualStyleBackColor = true;
            rb3.Value = -1;
            rb3.Click += new System.EventHandler(rb3_Click);
            // 
            // rb2
            // 
            rb2.AutoSize = true;
            rb2.Location = new System.Drawing.Point(169, 52);
            rb2.Name = "rb2";
            rb2.Size = new System.Drawing.Size(79, 17);
            rb2.TabIndex = 6;
            rb2.Text = "Assinaturas";
            rb2.UseVisualStyleBackColor = true;
            rb2.Value = -1;
            rb2.Click += new System.EventHandler(rb2_Click);
            // 
            // rb1
            // 
            rb1.AutoSize = true;
            rb1.Checked = true;
            rb1.Location = new System.Drawing.Point(169, 20);
            rb1.Name = "rb1";
            rb1.Size = new System.Drawing.Size(58, 17);
            rb1.TabIndex = 5;
            rb1.TabStop = true;
            rb1.Text = "Títulos";
            rb1.UseVisualStyleBackColor = true;
            rb1.Value = -1;
            rb1.Click += new System.EventHandler(rb1_Click);
            // 
            // tb3
            // 
            tb3.Location = new System.Drawing.Point(33, 86);
            tb3.Name = "tb3";
            tb3.Size = new System.Drawing.Size(100, 20);
            tb3.TabIndex = 4;
            // 
            // tb2
            // 
            tb2.Location = new System.Drawing.Point(33, 51);
            tb2.Name = "tb2";
            tb2.Size = new System.Drawing.Size(100, 20);
            tb2.TabIndex = 3;
            // 
            // tb1
            // 
            tb1.Location = new System.Drawing.Point(33, 19);
            tb1.Name = "tb1";
            tb1.Size = new System.Drawing.Size(100, 20);
            tb1.TabIndex = 1;
            // 
            // ucFilterAssinaturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(mioGroupBox1);
            this.Name = "ucFilterAssinaturas";
            this.Size = new System.Drawing.Size(351, 125);
            mioGroupBox1.ResumeLayout(false);
            mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
