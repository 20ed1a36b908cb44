using System;
namespace QuabeLor.Forms.Common {
    public class ucVirtualKeyBoard : System.Windows.Forms.UserControl {

        public delegate void _OnSearch(String searchText);

        private _OnSearch _onSearch;

        private VKeyBoardMessageFilter _vKeyBoardMessageFilter;


        public event _OnSearch OnSearch {
            add { this._onSearch += value; }
            remove { this._onSearch -= value; }
        }


        private void VirtualKeyBoardSearch(string strSearch) {
            this.Visible = false;
            if (_onSearch != null)
                _onSearch(strSearch);

        }

        public VKeyBoardMessageFilter VKeyBoardMessageFilter {
            get { return GetKeyBoardMessageFilter(); }
            set { this._vKeyBoardMessageFilter = value; }
        }


        private VKeyBoardMessageFilter GetKeyBoardMessageFilter() {
            if (_vKeyBoardMessageFilter == null) {
                _vKeyBoardMessageFilter = new VKeyBoardMessageFilter();

                _vKeyBoardMessageFilter.OnKeyPress += new VKeyBoardMessageFilter._OnKeyPress(_vKeyBoardMessageFilter_OnKeyPress);
            }

            return _vKeyBoardMessageFilter;
        }

        public ucVirtualKeyBoard() {
            InitializeComponent();
            InitButtonClick();

            System.Windows.Forms.Application.AddMessageFilter(VKeyBoardMessageFilter);

            grTitle.texto = QuabeLor.Strings.CalteviaResources.Teclado_virtual;
            btnCancelar.Text = QuabeLor.Strings.CalteviaResources.Cancel;
            btnPesquisar.Text = QuabeLor.Strings.CalteviaResources.Ok;
        }


        ~ucVirtualKeyBoard() {
            System.Windows.Forms.Application.RemoveMessageFilter(VKeyBoardMessageFilter);
        }


        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);

            this.BringToFront();
            this.Focus();
        }

        private void _vKeyBoardMessageFilter_OnKeyPress(byte value) {
            if (this.Visible)
                CheckKeys(value);
        }


        private void CheckKeys(byte msgAsc) {

            if (msgAsc == 46) {
                // Delete
                lText.Text = "";
            } else if (msgAsc == 8 && lText.Text.Length > 0) {
                // Backspace
                lText.Text = lText.Text.Substring(0, lText.Text.Length - 1);
            } else if (isAlphaNumeric(msgAsc)) {
                lText.Text += ((char)msgAsc).ToString();
            } else if (msgAsc == 13 && lText.Text.Length > 0) {
                // Pesquisar
                VirtualKeyBoardSearch(lText.Text);
            }
        }


        private bool isAlphaNumeric(int msgAsc) {
            return (msgAsc == 32 || (msgAsc >= 48 && msgAsc <= 57) || (msgAsc >= 65 && msgAsc <= 90) || (msgAsc >= 97 && msgAsc <= 122));
        }


        private void InitButtonClick() {
            foreach (System.Windows.Forms.Control item in Controls) {
                if (item.GetType() == typeof(CalteviaBotao)) {
                    if (item.Name != "btnBackSpace" && item.Name != "btnSpace" && item.Name != "btnPesquisar" && item.Name != "btnCancelar")
                        item.Click += new EventHandler(c_Click);
                }
            }
        }

        private void c_Click(object sender, EventArgs e) {
            lText.Text += ((CalteviaBotao)sender).Text;
        }

        private void btnBackSpace_Click(object sender, EventArgs e) {
            if (lText.Text.Length > 0)
                lText.Text = lText.Text.Substring(0, lText.Text.Length - 1);
        }

        private void btnSpace_Click(object sender, EventArgs e) {
            if (lText.Text.Length > 0)
                lText.Text += " ";
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            this.Visible = false;
        }

        private void btnPesquisar_Click(object sender, EventArgs e) {
            VirtualKeyBoardSearch(lText.Text);
            lText.Text = "";
        }

        public void SetButtonsBGImage(System.Drawing.Bitmap bmp) {
            foreach (System.Windows.Forms.Control item in Controls) {
                if (item.GetType() == typeof(CalteviaBotao))
                    ((CalteviaBotao)item).BackgroundImage = new System.Drawing.Bitmap(bmp, item.Size);
            }

            btnPesquisar.BackgroundImage = new System.Drawing.Bitmap(bmp, btnPesquisar.Size);
            btnCancelar.BackgroundImage = new System.Drawing.Bitmap(bmp, btnCancelar.Size);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing) {
            if (disposing)
                System.Windows.Forms.Application.RemoveMessageFilter(VKeyBoardMessageFilter);
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize Component (GENERATED CODE)

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.grTitle = new QuabeLor.Forms.Common.ucGradientes();
            this.btnSpace = new CalteviaBotao();
            this.calteviaBotao32 = new CalteviaBotao();
            this.calteviaBotao33 = new CalteviaBotao();
            this.calteviaBotao34 = new CalteviaBotao();
            this.calteviaBotao35 = new CalteviaBotao();
            this.calteviaBotao36 = new CalteviaBotao();
            this.calteviaBotao37 = new CalteviaBotao();
            this.calteviaBotao38 = new CalteviaBotao();
            this.calteviaBotao21 = new CalteviaBotao();
            this.calteviaBotao22 = new CalteviaBotao();
            this.calteviaBotao23 = new CalteviaBotao();
            this.calteviaBotao24 = new CalteviaBotao();
            this.calteviaBotao25 = new CalteviaBotao();
            this.calteviaBotao26 = new CalteviaBotao();
            this.calteviaBotao27 = new CalteviaBotao();
            this.calteviaBotao28 = new CalteviaBotao();
            this.calteviaBotao29 = new CalteviaBotao();
            this.btnBackSpace = new CalteviaBotao();
            this.calteviaBotao10 = new CalteviaBotao();
            this.calteviaBotao11 = new CalteviaBotao();
            this.calteviaBotao12 = new CalteviaBotao();
            this.calteviaBotao13 = new CalteviaBotao();
            this.calteviaBotao14 = new CalteviaBotao();
            this.calteviaBotao15 = new CalteviaBotao();
            this.calteviaBotao16 = new CalteviaBotao();
            this.calteviaBotao17 = new CalteviaBotao();
            this.calteviaBotao18 = new CalteviaBotao();
            this.calteviaBotao19 = new CalteviaBotao();
            this.calteviaBotao8 = new CalteviaBotao();
            this.calteviaBotao9 = new CalteviaBotao();
            this.calteviaBotao4 = new CalteviaBotao();
            this.calteviaBotao5 = new CalteviaBotao();
            this.calteviaBotao6 = new CalteviaBotao();
            this.calteviaBotao7 = new CalteviaBotao();
            this.calteviaBotao2 = new CalteviaBotao();
            this.calteviaBotao3 = new CalteviaBotao();
            this.calteviaBotao1 = new CalteviaBotao();
            this.gbOption = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.btnCancelar = new CalteviaBotao();
            this.btnPesquisar = new CalteviaBotao();
            this.lText = new CalteviaLabel();
            this.btn1 = new CalteviaBotao();
            this.gbOption.SuspendLayout();
            this.SuspendLayout();
            //
            //grTitle
            //
            this.grTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.grTitle.cor1 = System.Drawing.Color.DarkGray;
            this.grTitle.cor2 = System.Drawing.Color.White;
            this.grTitle.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.grTitle.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.grTitle.imagem_fundo = null;
            this.grTitle.local_texto = new System.Drawing.Point(-1, -1);
            this.grTitle.Location = new System.Drawing.Point(0, 0);
            this.grTitle.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.grTitle.Name = "grTitle";
            this.grTitle.pos_imagem_fundo = new System.Drawing.Rectangle(0, 0, 150, 150);
            this.grTitle.posicao_texto = ucGradientes.posicao_txt.centro;
            this.grTitle.Size = new System.Drawing.Size(905, 64);
            this.grTitle.TabIndex = 0;
            this.grTitle.texto = "Teclado Virtual";
            //
            //btnSpace
            //
            this.btnSpace.CommandKey = "";
            this.btnSpace.DefaultButton = false;
            this.btnSpace.Enabled2 = true;
            this.btnSpace.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.btnSpace.Icone = null;
            this.btnSpace.IconKey = null;
            this.btnSpace.Image = null;
            this.btnSpace.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSpace.Location = new System.Drawing.Point(194, 496);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.ShortcutText = "";
            this.btnSpace.ShowShortcut = false;
            this.btnSpace.Size = new System.Drawing.Size(379, 75);
            this.btnSpace.TabIndex = 39;
            this.btnSpace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSpace.Tipo = CalteviaBotao.Tipos.none;
            this.btnSpace.UseVisualStyleBackColor = false;
            this.btnSpace.Click += new System.EventHandler(this.btnSpace_Click);
            //
            //calteviaBotao32
            //
            this.calteviaBotao32.CommandKey = "";
            this.calteviaBotao32.DefaultButton = false;
            this.calteviaBotao32.Enabled2 = true;
            this.calteviaBotao32.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao32.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao32.Icone = null;
            this.calteviaBotao32.IconKey = null;
            this.calteviaBotao32.Image = null;
            this.calteviaBotao32.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao32.Location = new System.Drawing.Point(574, 415);
            this.calteviaBotao32.Name = "calteviaBotao32";
            this.calteviaBotao32.ShortcutText = "";
            this.calteviaBotao32.ShowShortcut = false;
            this.calteviaBotao32.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao32.TabIndex = 38;
            this.calteviaBotao32.Text = "M";
            this.calteviaBotao32.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao32.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao32.UseVisualStyleBackColor = false;
            //
            //calteviaBotao33
            //
            this.calteviaBotao33.CommandKey = "";
            this.calteviaBotao33.DefaultButton = false;
            this.calteviaBotao33.Enabled2 = true;
            this.calteviaBotao33.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao33.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao33.Icone = null;
            this.calteviaBotao33.IconKey = null;
            this.calteviaBotao33.Image = null;
            this.calteviaBotao33.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao33.Location = new System.Drawing.Point(498, 415);
            this.calteviaBotao33.Name = "calteviaBotao33";
            this.calteviaBotao33.ShortcutText = "";
            this.calteviaBotao33.ShowShortcut = false;
            this.calteviaBotao33.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao33.TabIndex = 37;
            this.calteviaBotao33.Text = "N";
            this.calteviaBotao33.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao33.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao33.UseVisualStyleBackColor = false;
            //
            //calteviaBotao34
            //
            this.calteviaBotao34.CommandKey = "";
            this.calteviaBotao34.DefaultButton = false;
            this.calteviaBotao34.Enabled2 = true;
            this.calteviaBotao34.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao34.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao34.Icone = null;
            this.calteviaBotao34.IconKey = null;
            this.calteviaBotao34.Image = null;
            this.calteviaBotao34.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao34.Location = new System.Drawing.Point(422, 415);
            this.calteviaBotao34.Name = "calteviaBotao34";
            this.calteviaBotao34.ShortcutText = "";
            this.calteviaBotao34.ShowShortcut = false;
            this.calteviaBotao34.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao34.TabIndex = 36;
            this.calteviaBotao34.Text = "B";
            this.calteviaBotao34.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao34.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao34.UseVisualStyleBackColor = false;
            //
            //calteviaBotao35
            //
            this.calteviaBotao35.CommandKey = "";
            this.calteviaBotao35.DefaultButton = false;
            this.calteviaBotao35.Enabled2 = true;
            this.calteviaBotao35.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao35.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao35.Icone = null;
            this.calteviaBotao35.IconKey = null;
            this.calteviaBotao35.Image = null;
            this.calteviaBotao35.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao35.Location = new System.Drawing.Point(346, 415);
            this.calteviaBotao35.Name = "calteviaBotao35";
            this.calteviaBotao35.ShortcutText = "";
            this.calteviaBotao35.ShowShortcut = false;
            this.calteviaBotao35.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao35.TabIndex = 35;
            this.calteviaBotao35.Text = "V";
            this.calteviaBotao35.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao35.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao35.UseVisualStyleBackColor = false;
            //
            //calteviaBotao36
            //
            this.calteviaBotao36.CommandKey = "";
            this.calteviaBotao36.DefaultButton = false;
            this.calteviaBotao36.Enabled2 = true;
            this.calteviaBotao36.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao36.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao36.Icone = null;
            this.calteviaBotao36.IconKey = null;
            this.calteviaBotao36.Image = null;
            this.calteviaBotao36.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao36.Location = new System.Drawing.Point(270, 415);
            this.calteviaBotao36.Name = "calteviaBotao36";
            this.calteviaBotao36.ShortcutText = "";
            this.calteviaBotao36.ShowShortcut = false;
            this.calteviaBotao36.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao36.TabIndex = 34;
            this.calteviaBotao36.Text = "C";
            this.calteviaBotao36.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao36.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao36.UseVisualStyleBackColor = false;
            //
            //calteviaBotao37
            //
            this.calteviaBotao37.CommandKey = "";
            this.calteviaBotao37.DefaultButton = false;
            this.calteviaBotao37.Enabled2 = true;
            this.calteviaBotao37.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao37.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao37.Icone = null;
            this.calteviaBotao37.IconKey = null;
            this.calteviaBotao37.Image = null;
            this.calteviaBotao37.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao37.Location = new System.Drawing.Point(194, 415);
            this.calteviaBotao37.Name = "calteviaBotao37";
            this.calteviaBotao37.ShortcutText = "";
            this.calteviaBotao37.ShowShortcut = false;
            this.calteviaBotao37.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao37.TabIndex = 33;
            this.calteviaBotao37.Text = "X";
            this.calteviaBotao37.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao37.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao37.UseVisualStyleBackColor = false;
            //
            //calteviaBotao38
            //
            this.calteviaBotao38.CommandKey = "";
            this.calteviaBotao38.DefaultButton = false;
            this.calteviaBotao38.Enabled2 = true;
            this.calteviaBotao38.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao38.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao38.Icone = null;
            this.calteviaBotao38.IconKey = null;
            this.calteviaBotao38.Image = null;
            this.calteviaBotao38.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao38.Location = new System.Drawing.Point(118, 415);
            this.calteviaBotao38.Name = "calteviaBotao38";
            this.calteviaBotao38.ShortcutText = "";
            this.calteviaBotao38.ShowShortcut = false;
            this.calteviaBotao38.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao38.TabIndex = 32;
            this.calteviaBotao38.Text = "Z";
            this.calteviaBotao38.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao38.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao38.UseVisualStyleBackColor = false;
            //
            //calteviaBotao21
            //
            this.calteviaBotao21.CommandKey = "";
            this.calteviaBotao21.DefaultButton = false;
            this.calteviaBotao21.Enabled2 = true;
            this.calteviaBotao21.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao21.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao21.Icone = null;
            this.calteviaBotao21.IconKey = null;
            this.calteviaBotao21.Image = null;
            this.calteviaBotao21.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao21.Location = new System.Drawing.Point(691, 334);
            this.calteviaBotao21.Name = "calteviaBotao21";
            this.calteviaBotao21.ShortcutText = "";
            this.calteviaBotao21.ShowShortcut = false;
            this.calteviaBotao21.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao21.TabIndex = 31;
            this.calteviaBotao21.Text = "L";
            this.calteviaBotao21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao21.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao21.UseVisualStyleBackColor = false;
            //
            //calteviaBotao22
            //
            this.calteviaBotao22.CommandKey = "";
            this.calteviaBotao22.DefaultButton = false;
            this.calteviaBotao22.Enabled2 = true;
            this.calteviaBotao22.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao22.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao22.Icone = null;
            this.calteviaBotao22.IconKey = null;
            this.calteviaBotao22.Image = null;
            this.calteviaBotao22.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao22.Location = new System.Drawing.Point(615, 334);
            this.calteviaBotao22.Name = "calteviaBotao22";
            this.calteviaBotao22.ShortcutText = "";
            this.calteviaBotao22.ShowShortcut = false;
            this.calteviaBotao22.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao22.TabIndex = 30;
            this.calteviaBotao22.Text = "K";
            this.calteviaBotao22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao22.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao22.UseVisualStyleBackColor = false;
            //
            //calteviaBotao23
            //
            this.calteviaBotao23.CommandKey = "";
            this.calteviaBotao23.DefaultButton = false;
            this.calteviaBotao23.Enabled2 = true;
            this.calteviaBotao23.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao23.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao23.Icone = null;
            this.calteviaBotao23.IconKey = null;
            this.calteviaBotao23.Image = null;
            this.calteviaBotao23.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao23.Location = new System.Drawing.Point(539, 334);
            this.calteviaBotao23.Name = "calteviaBotao23";
            this.calteviaBotao23.ShortcutText = "";
            this.calteviaBotao23.ShowShortcut = false;
            this.calteviaBotao23.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao23.TabIndex = 29;
            this.calteviaBotao23.Text = "J";
            this.calteviaBotao23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao23.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao23.UseVisualStyleBackColor = false;
            //
            //calteviaBotao24
            //
            this.calteviaBotao24.CommandKey = "";
            this.calteviaBotao24.DefaultButton = false;
            this.calteviaBotao24.Enabled2 = true;
            this.calteviaBotao24.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao24.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao24.Icone = null;
            this.calteviaBotao24.IconKey = null;
            this.calteviaBotao24.Image = null;
            this.calteviaBotao24.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao24.Location = new System.Drawing.Point(463, 334);
            this.calteviaBotao24.Name = "calteviaBotao24";
            this.calteviaBotao24.ShortcutText = "";
            this.calteviaBotao24.ShowShortcut = false;
            this.calteviaBotao24.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao24.TabIndex = 28;
            this.calteviaBotao24.Text = "H";
            this.calteviaBotao24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao24.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao24.UseVisualStyleBackColor = false;
            //
            //calteviaBotao25
            //
            this.calteviaBotao25.CommandKey = "";
            this.calteviaBotao25.DefaultButton = false;
            this.calteviaBotao25.Enabled2 = true;
            this.calteviaBotao25.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao25.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao25.Icone = null;
            this.calteviaBotao25.IconKey = null;
            this.calteviaBotao25.Image = null;
            this.calteviaBotao25.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao25.Location = new System.Drawing.Point(387, 334);
            this.calteviaBotao25.Name = "calteviaBotao25";
            this.calteviaBotao25.ShortcutText = "";
            this.calteviaBotao25.ShowShortcut = false;
            this.calteviaBotao25.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao25.TabIndex = 27;
            this.calteviaBotao25.Text = "G";
            this.calteviaBotao25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao25.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao25.UseVisualStyleBackColor = false;
            //
            //calteviaBotao26
            //
            this.calteviaBotao26.CommandKey = "";
            this.calteviaBotao26.DefaultButton = false;
            this.calteviaBotao26.Enabled2 = true;
            this.calteviaBotao26.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao26.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao26.Icone = null;
            this.calteviaBotao26.IconKey = null;
            this.calteviaBotao26.Image = null;
            this.calteviaBotao26.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao26.Location = new System.Drawing.Point(311, 334);
            this.calteviaBotao26.Name = "calteviaBotao26";
            this.calteviaBotao26.ShortcutText = "";
            this.calteviaBotao26.ShowShortcut = false;
            this.calteviaBotao26.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao26.TabIndex = 26;
            this.calteviaBotao26.Text = "F";
            this.calteviaBotao26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao26.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao26.UseVisualStyleBackColor = false;
            //
            //calteviaBotao27
            //
            this.calteviaBotao27.CommandKey = "";
            this.calteviaBotao27.DefaultButton = false;
            this.calteviaBotao27.Enabled2 = true;
            this.calteviaBotao27.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao27.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao27.Icone = null;
            this.calteviaBotao27.IconKey = null;
            this.calteviaBotao27.Image = null;
            this.calteviaBotao27.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao27.Location = new System.Drawing.Point(235, 334);
            this.calteviaBotao27.Name = "calteviaBotao27";
            this.calteviaBotao27.ShortcutText = "";
            this.calteviaBotao27.ShowShortcut = false;
            this.calteviaBotao27.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao27.TabIndex = 25;
            this.calteviaBotao27.Text = "D";
            this.calteviaBotao27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao27.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao27.UseVisualStyleBackColor = false;
            //
            //calteviaBotao28
            //
            this.calteviaBotao28.CommandKey = "";
            this.calteviaBotao28.DefaultButton = false;
            this.calteviaBotao28.Enabled2 = true;
            this.calteviaBotao28.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao28.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao28.Icone = null;
            this.calteviaBotao28.IconKey = null;
            this.calteviaBotao28.Image = null;
            this.calteviaBotao28.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao28.Location = new System.Drawing.Point(159, 334);
            this.calteviaBotao28.Name = "calteviaBotao28";
            this.calteviaBotao28.ShortcutText = "";
            this.calteviaBotao28.ShowShortcut = false;
            this.calteviaBotao28.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao28.TabIndex = 24;
            this.calteviaBotao28.Text = "S";
            this.calteviaBotao28.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao28.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao28.UseVisualStyleBackColor = false;
            //
            //calteviaBotao29
            //
            this.calteviaBotao29.CommandKey = "";
            this.calteviaBotao29.DefaultButton = false;
            this.calteviaBotao29.Enabled2 = true;
            this.calteviaBotao29.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao29.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao29.Icone = null;
            this.calteviaBotao29.IconKey = null;
            this.calteviaBotao29.Image = null;
            this.calteviaBotao29.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao29.Location = new System.Drawing.Point(83, 334);
            this.calteviaBotao29.Name = "calteviaBotao29";
            this.calteviaBotao29.ShortcutText = "";
            this.calteviaBotao29.ShowShortcut = false;
            this.calteviaBotao29.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao29.TabIndex = 23;
            this.calteviaBotao29.Text = "A";
            this.calteviaBotao29.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao29.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao29.UseVisualStyleBackColor = false;
            //
            //btnBackSpace
            //
            this.btnBackSpace.CommandKey = "";
            this.btnBackSpace.DefaultButton = false;
            this.btnBackSpace.Enabled2 = true;
            this.btnBackSpace.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnBackSpace.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.btnBackSpace.Icone = null;
            this.btnBackSpace.IconKey = null;
            this.btnBackSpace.Image = null;
            this.btnBackSpace.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBackSpace.Location = new System.Drawing.Point(767, 172);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.ShortcutText = "";
            this.btnBackSpace.ShowShortcut = false;
            this.btnBackSpace.Size = new System.Drawing.Size(135, 75);
            this.btnBackSpace.TabIndex = 12;
            this.btnBackSpace.Text = "<----------";
            this.btnBackSpace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBackSpace.Tipo = CalteviaBotao.Tipos.none;
            this.btnBackSpace.UseVisualStyleBackColor = false;
            this.btnBackSpace.Click += new System.EventHandler(this.btnBackSpace_Click);
            //
            //calteviaBotao10
            //
            this.calteviaBotao10.CommandKey = "";
            this.calteviaBotao10.DefaultButton = false;
            this.calteviaBotao10.Enabled2 = true;
            this.calteviaBotao10.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao10.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao10.Icone = null;
            this.calteviaBotao10.IconKey = null;
            this.calteviaBotao10.Image = null;
            this.calteviaBotao10.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao10.Location = new System.Drawing.Point(726, 253);
            this.calteviaBotao10.Name = "calteviaBotao10";
            this.calteviaBotao10.ShortcutText = "";
            this.calteviaBotao10.ShowShortcut = false;
            this.calteviaBotao10.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao10.TabIndex = 22;
            this.calteviaBotao10.Text = "P";
            this.calteviaBotao10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao10.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao10.UseVisualStyleBackColor = false;
            //
            //calteviaBotao11
            //
            this.calteviaBotao11.CommandKey = "";
            this.calteviaBotao11.DefaultButton = false;
            this.calteviaBotao11.Enabled2 = true;
            this.calteviaBotao11.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao11.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao11.Icone = null;
            this.calteviaBotao11.IconKey = null;
            this.calteviaBotao11.Image = null;
            this.calteviaBotao11.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao11.Location = new System.Drawing.Point(650, 253);
            this.calteviaBotao11.Name = "calteviaBotao11";
            this.calteviaBotao11.ShortcutText = "";
            this.calteviaBotao11.ShowShortcut = false;
            this.calteviaBotao11.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao11.TabIndex = 21;
            this.calteviaBotao11.Text = "O";
            this.calteviaBotao11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao11.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao11.UseVisualStyleBackColor = false;
            //
            //calteviaBotao12
            //
            this.calteviaBotao12.CommandKey = "";
            this.calteviaBotao12.DefaultButton = false;
            this.calteviaBotao12.Enabled2 = true;
            this.calteviaBotao12.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao12.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao12.Icone = null;
            this.calteviaBotao12.IconKey = null;
            this.calteviaBotao12.Image = null;
            this.calteviaBotao12.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao12.Location = new System.Drawing.Point(574, 253);
            this.calteviaBotao12.Name = "calteviaBotao12";
            this.calteviaBotao12.ShortcutText = "";
            this.calteviaBotao12.ShowShortcut = false;
            this.calteviaBotao12.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao12.TabIndex = 20;
            this.calteviaBotao12.Text = "I";
            this.calteviaBotao12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao12.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao12.UseVisualStyleBackColor = false;
            //
            //calteviaBotao13
            //
            this.calteviaBotao13.CommandKey = "";
            this.calteviaBotao13.DefaultButton = false;
            this.calteviaBotao13.Enabled2 = true;
            this.calteviaBotao13.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao13.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao13.Icone = null;
            this.calteviaBotao13.IconKey = null;
            this.calteviaBotao13.Image = null;
            this.calteviaBotao13.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao13.Location = new System.Drawing.Point(498, 253);
            this.calteviaBotao13.Name = "calteviaBotao13";
            this.calteviaBotao13.ShortcutText = "";
            this.calteviaBotao13.ShowShortcut = false;
            this.calteviaBotao13.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao13.TabIndex = 19;
            this.calteviaBotao13.Text = "U";
            this.calteviaBotao13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao13.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao13.UseVisualStyleBackColor = false;
            //
            //calteviaBotao14
            //
            this.calteviaBotao14.CommandKey = "";
            this.calteviaBotao14.DefaultButton = false;
            this.calteviaBotao14.Enabled2 = true;
            this.calteviaBotao14.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao14.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao14.Icone = null;
            this.calteviaBotao14.IconKey = null;
            this.calteviaBotao14.Image = null;
            this.calteviaBotao14.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao14.Location = new System.Drawing.Point(422, 253);
            this.calteviaBotao14.Name = "calteviaBotao14";
            this.calteviaBotao14.ShortcutText = "";
            this.calteviaBotao14.ShowShortcut = false;
            this.calteviaBotao14.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao14.TabIndex = 18;
            this.calteviaBotao14.Text = "Y";
            this.calteviaBotao14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao14.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao14.UseVisualStyleBackColor = false;
            //
            //calteviaBotao15
            //
            this.calteviaBotao15.CommandKey = "";
            this.calteviaBotao15.DefaultButton = false;
            this.calteviaBotao15.Enabled2 = true;
            this.calteviaBotao15.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao15.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao15.Icone = null;
            this.calteviaBotao15.IconKey = null;
            this.calteviaBotao15.Image = null;
            this.calteviaBotao15.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao15.Location = new System.Drawing.Point(346, 253);
            this.calteviaBotao15.Name = "calteviaBotao15";
            this.calteviaBotao15.ShortcutText = "";
            this.calteviaBotao15.ShowShortcut = false;
            this.calteviaBotao15.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao15.TabIndex = 17;
            this.calteviaBotao15.Text = "T";
            this.calteviaBotao15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao15.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao15.UseVisualStyleBackColor = false;
            //
            //calteviaBotao16
            //
            this.calteviaBotao16.CommandKey = "";
            this.calteviaBotao16.DefaultButton = false;
            this.calteviaBotao16.Enabled2 = true;
            this.calteviaBotao16.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao16.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao16.Icone = null;
            this.calteviaBotao16.IconKey = null;
            this.calteviaBotao16.Image = null;
            this.calteviaBotao16.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao16.Location = new System.Drawing.Point(270, 253);
            this.calteviaBotao16.Name = "calteviaBotao16";
            this.calteviaBotao16.ShortcutText = "";
            this.calteviaBotao16.ShowShortcut = false;
            this.calteviaBotao16.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao16.TabIndex = 16;
            this.calteviaBotao16.Text = "R";
            this.calteviaBotao16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao16.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao16.UseVisualStyleBackColor = false;
            //
            //calteviaBotao17
            //
            this.calteviaBotao17.CommandKey = "";
            this.calteviaBotao17.DefaultButton = false;
            this.calteviaBotao17.Enabled2 = true;
            this.calteviaBotao17.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao17.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao17.Icone = null;
            this.calteviaBotao17.IconKey = null;
            this.calteviaBotao17.Image = null;
            this.calteviaBotao17.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao17.Location = new System.Drawing.Point(194, 253);
            this.calteviaBotao17.Name = "calteviaBotao17";
            this.calteviaBotao17.ShortcutText = "";
            this.calteviaBotao17.ShowShortcut = false;
            this.calteviaBotao17.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao17.TabIndex = 15;
            this.calteviaBotao17.Text = "E";
            this.calteviaBotao17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao17.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao17.UseVisualStyleBackColor = false;
            //
            //calteviaBotao18
            //
            this.calteviaBotao18.CommandKey = "";
            this.calteviaBotao18.DefaultButton = false;
            this.calteviaBotao18.Enabled2 = true;
            this.calteviaBotao18.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao18.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao18.Icone = null;
            this.calteviaBotao18.IconKey = null;
            this.calteviaBotao18.Image = null;
            this.calteviaBotao18.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao18.Location = new System.Drawing.Point(118, 253);
            this.calteviaBotao18.Name = "calteviaBotao18";
            this.calteviaBotao18.ShortcutText = "";
            this.calteviaBotao18.ShowShortcut = false;
            this.calteviaBotao18.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao18.TabIndex = 14;
            this.calteviaBotao18.Text = "W";
            this.calteviaBotao18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao18.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao18.UseVisualStyleBackColor = false;
            //
            //calteviaBotao19
            //
            this.calteviaBotao19.CommandKey = "";
            this.calteviaBotao19.DefaultButton = false;
            this.calteviaBotao19.Enabled2 = true;
            this.calteviaBotao19.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao19.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao19.Icone = null;
            this.calteviaBotao19.IconKey = null;
            this.calteviaBotao19.Image = null;
            this.calteviaBotao19.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao19.Location = new System.Drawing.Point(42, 253);
            this.calteviaBotao19.Name = "calteviaBotao19";
            this.calteviaBotao19.ShortcutText = "";
            this.calteviaBotao19.ShowShortcut = false;
            this.calteviaBotao19.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao19.TabIndex = 13;
            this.calteviaBotao19.Text = "Q";
            this.calteviaBotao19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao19.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao19.UseVisualStyleBackColor = false;
            //
            //calteviaBotao8
            //
            this.calteviaBotao8.CommandKey = "";
            this.calteviaBotao8.DefaultButton = false;
            this.calteviaBotao8.Enabled2 = true;
            this.calteviaBotao8.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao8.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao8.Icone = null;
            this.calteviaBotao8.IconKey = null;
            this.calteviaBotao8.Image = null;
            this.calteviaBotao8.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao8.Location = new System.Drawing.Point(691, 172);
            this.calteviaBotao8.Name = "calteviaBotao8";
            this.calteviaBotao8.ShortcutText = "";
            this.calteviaBotao8.ShowShortcut = false;
            this.calteviaBotao8.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao8.TabIndex = 11;
            this.calteviaBotao8.Text = "0";
            this.calteviaBotao8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao8.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao8.UseVisualStyleBackColor = false;
            //
            //calteviaBotao9
            //
            this.calteviaBotao9.CommandKey = "";
            this.calteviaBotao9.DefaultButton = false;
            this.calteviaBotao9.Enabled2 = true;
            this.calteviaBotao9.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao9.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao9.Icone = null;
            this.calteviaBotao9.IconKey = null;
            this.calteviaBotao9.Image = null;
            this.calteviaBotao9.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao9.Location = new System.Drawing.Point(615, 172);
            this.calteviaBotao9.Name = "calteviaBotao9";
            this.calteviaBotao9.ShortcutText = "";
            this.calteviaBotao9.ShowShortcut = false;
            this.calteviaBotao9.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao9.TabIndex = 10;
            this.calteviaBotao9.Text = "9";
            this.calteviaBotao9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao9.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao9.UseVisualStyleBackColor = false;
            //
            //calteviaBotao4
            //
            this.calteviaBotao4.CommandKey = "";
            this.calteviaBotao4.DefaultButton = false;
            this.calteviaBotao4.Enabled2 = true;
            this.calteviaBotao4.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao4.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao4.Icone = null;
            this.calteviaBotao4.IconKey = null;
            this.calteviaBotao4.Image = null;
            this.calteviaBotao4.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao4.Location = new System.Drawing.Point(539, 172);
            this.calteviaBotao4.Name = "calteviaBotao4";
            this.calteviaBotao4.ShortcutText = "";
            this.calteviaBotao4.ShowShortcut = false;
            this.calteviaBotao4.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao4.TabIndex = 9;
            this.calteviaBotao4.Text = "8";
            this.calteviaBotao4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao4.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao4.UseVisualStyleBackColor = false;
            //
            //calteviaBotao5
            //
            this.calteviaBotao5.CommandKey = "";
            this.calteviaBotao5.DefaultButton = false;
            this.calteviaBotao5.Enabled2 = true;
            this.calteviaBotao5.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao5.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao5.Icone = null;
            this.calteviaBotao5.IconKey = null;
            this.calteviaBotao5.Image = null;
            this.calteviaBotao5.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao5.Location = new System.Drawing.Point(463, 172);
            this.calteviaBotao5.Name = "calteviaBotao5";
            this.calteviaBotao5.ShortcutText = "";
            this.calteviaBotao5.ShowShortcut = false;
            this.calteviaBotao5.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao5.TabIndex = 8;
            this.calteviaBotao5.Text = "7";
            this.calteviaBotao5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao5.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao5.UseVisualStyleBackColor = false;
            //
            //calteviaBotao6
            //
            this.calteviaBotao6.CommandKey = "";
            this.calteviaBotao6.DefaultButton = false;
            this.calteviaBotao6.Enabled2 = true;
            this.calteviaBotao6.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao6.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao6.Icone = null;
            this.calteviaBotao6.IconKey = null;
            this.calteviaBotao6.Image = null;
            this.calteviaBotao6.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao6.Location = new System.Drawing.Point(387, 172);
            this.calteviaBotao6.Name = "calteviaBotao6";
            this.calteviaBotao6.ShortcutText = "";
            this.calteviaBotao6.ShowShortcut = false;
            this.calteviaBotao6.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao6.TabIndex = 7;
            this.calteviaBotao6.Text = "6";
            this.calteviaBotao6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao6.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao6.UseVisualStyleBackColor = false;
            //
            //calteviaBotao7
            //
            this.calteviaBotao7.CommandKey = "";
            this.calteviaBotao7.DefaultButton = false;
            this.calteviaBotao7.Enabled2 = true;
            this.calteviaBotao7.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao7.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao7.Icone = null;
            this.calteviaBotao7.IconKey = null;
            this.calteviaBotao7.Image = null;
            this.calteviaBotao7.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao7.Location = new System.Drawing.Point(311, 172);
            this.calteviaBotao7.Name = "calteviaBotao7";
            this.calteviaBotao7.ShortcutText = "";
            this.calteviaBotao7.ShowShortcut = false;
            this.calteviaBotao7.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao7.TabIndex = 6;
            this.calteviaBotao7.Text = "5";
            this.calteviaBotao7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao7.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao7.UseVisualStyleBackColor = false;
            //
            //calteviaBotao2
            //
            this.calteviaBotao2.CommandKey = "";
            this.calteviaBotao2.DefaultButton = false;
            this.calteviaBotao2.Enabled2 = true;
            this.calteviaBotao2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao2.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao2.Icone = null;
            this.calteviaBotao2.IconKey = null;
            this.calteviaBotao2.Image = null;
            this.calteviaBotao2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao2.Location = new System.Drawing.Point(235, 172);
            this.calteviaBotao2.Name = "calteviaBotao2";
            this.calteviaBotao2.ShortcutText = "";
            this.calteviaBotao2.ShowShortcut = false;
            this.calteviaBotao2.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao2.TabIndex = 5;
            this.calteviaBotao2.Text = "4";
            this.calteviaBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao2.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao2.UseVisualStyleBackColor = false;
            //
            //calteviaBotao3
            //
            this.calteviaBotao3.CommandKey = "";
            this.calteviaBotao3.DefaultButton = false;
            this.calteviaBotao3.Enabled2 = true;
            this.calteviaBotao3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao3.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao3.Icone = null;
            this.calteviaBotao3.IconKey = null;
            this.calteviaBotao3.Image = null;
            this.calteviaBotao3.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao3.Location = new System.Drawing.Point(159, 172);
            this.calteviaBotao3.Name = "calteviaBotao3";
            this.calteviaBotao3.ShortcutText = "";
            this.calteviaBotao3.ShowShortcut = false;
            this.calteviaBotao3.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao3.TabIndex = 4;
            this.calteviaBotao3.Text = "3";
            this.calteviaBotao3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao3.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao3.UseVisualStyleBackColor = false;
            //
            //calteviaBotao1
            //
            this.calteviaBotao1.CommandKey = "";
            this.calteviaBotao1.DefaultButton = false;
            this.calteviaBotao1.Enabled2 = true;
            this.calteviaBotao1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.calteviaBotao1.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.calteviaBotao1.Icone = null;
            this.calteviaBotao1.IconKey = null;
            this.calteviaBotao1.Image = null;
            this.calteviaBotao1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calteviaBotao1.Location = new System.Drawing.Point(83, 172);
            this.calteviaBotao1.Name = "calteviaBotao1";
            this.calteviaBotao1.ShortcutText = "";
            this.calteviaBotao1.ShowShortcut = false;
            this.calteviaBotao1.Size = new System.Drawing.Size(75, 75);
            this.calteviaBotao1.TabIndex = 3;
            this.calteviaBotao1.Text = "2";
            this.calteviaBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.calteviaBotao1.Tipo = CalteviaBotao.Tipos.none;
            this.calteviaBotao1.UseVisualStyleBackColor = false;
            //
            //gbOption
            //
            this.gbOption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.gbOption.BackColor = System.Drawing.Color.Transparent;
            this.gbOption.Controls.Add(this.btnCancelar);
            this.gbOption.Controls.Add(this.btnPesquisar);
            this.gbOption.Location = new System.Drawing.Point(732, 492);
            this.gbOption.Name = "gbOption";
            this.gbOption.Size = new System.Drawing.Size(170, 94);
            this.gbOption.TabIndex = 40;
            this.gbOption.TabStop = false;
            //
            //btnCancelar
            //
            this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelar.CommandKey = "";
            this.btnCancelar.DefaultButton = false;
            this.btnCancelar.Enabled2 = true;
            this.btnCancelar.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.btnCancelar.Icone = null;
            this.btnCancelar.IconKey = null;
            this.btnCancelar.Image = null;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancelar.Location = new System.Drawing.Point(89, 12);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ShortcutText = "";
            this.btnCancelar.ShowShortcut = false;
            this.btnCancelar.Size = new System.Drawing.Size(75, 75);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancelar.Tipo = CalteviaBotao.Tipos.Cancel;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            //
            //btnPesquisar
            //
            this.btnPesquisar.BackColor = System.Drawing.SystemColors.Control;
            this.btnPesquisar.CommandKey = "";
            this.btnPesquisar.DefaultButton = false;
            this.btnPesquisar.Enabled2 = true;
            this.btnPesquisar.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.btnPesquisar.Icone = null;
            this.btnPesquisar.IconKey = null;
            this.btnPesquisar.Image = null;
            this.btnPesquisar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPesquisar.Location = new System.Drawing.Point(8, 12);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.ShortcutText = "";
            this.btnPesquisar.ShowShortcut = false;
            this.btnPesquisar.Size = new System.Drawing.Size(75, 75);
            this.btnPesquisar.TabIndex = 0;
            this.btnPesquisar.Text = "Ok";
            this.btnPesquisar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPesquisar.Tipo = CalteviaBotao.Tipos.Ok;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            //
            //lText
            //
            this.lText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lText.BackColor = System.Drawing.Color.White;
            this.lText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lText.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lText.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lText.Location = new System.Drawing.Point(0, 65);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(905, 63);
            this.lText.TabIndex = 1;
            this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //btn1
            //
            this.btn1.CommandKey = "";
            this.btn1.DefaultButton = false;
            this.btn1.Enabled2 = true;
            this.btn1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btn1.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.btn1.Icone = null;
            this.btn1.IconKey = null;
            this.btn1.Image = null;
            this.btn1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn1.Location = new System.Drawing.Point(7, 172);
            this.btn1.Name = "btn1";
            this.btn1.ShortcutText = "";
            this.btn1.ShowShortcut = false;
            this.btn1.Size = new System.Drawing.Size(75, 75);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "1";
            this.btn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn1.Tipo = CalteviaBotao.Tipos.none;
            this.btn1.UseVisualStyleBackColor = false;
            //
            //ucVirtualKeyBoard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.grTitle);
            this.Controls.Add(this.btnSpace);
            this.Controls.Add(this.calteviaBotao32);
            this.Controls.Add(this.calteviaBotao33);
            this.Controls.Add(this.calteviaBotao34);
            this.Controls.Add(this.calteviaBotao35);
            this.Controls.Add(this.calteviaBotao36);
            this.Controls.Add(this.calteviaBotao37);
            this.Controls.Add(this.calteviaBotao38);
            this.Controls.Add(this.calteviaBotao21);
            this.Controls.Add(this.calteviaBotao22);
            this.Controls.Add(this.calteviaBotao23);
            this.Controls.Add(this.calteviaBotao24);
            this.Controls.Add(this.calteviaBotao25);
            this.Controls.Add(this.calteviaBotao26);
            this.Controls.Add(this.calteviaBotao27);
            this.Controls.Add(this.calteviaBotao28);
            this.Controls.Add(this.calteviaBotao29);
            this.Controls.Add(this.btnBackSpace);
            this.Controls.Add(this.calteviaBotao10);
            this.Controls.Add(this.calteviaBotao11);
            this.Controls.Add(this.calteviaBotao12);
            this.Controls.Add(this.calteviaBotao13);
            this.Controls.Add(this.calteviaBotao14);
            this.Controls.Add(this.calteviaBotao15);
            this.Controls.Add(this.calteviaBotao16);
            this.Controls.Add(this.calteviaBotao17);
            this.Controls.Add(this.calteviaBotao18);
            this.Controls.Add(this.calteviaBotao19);
            this.Controls.Add(this.calteviaBotao8);
            this.Controls.Add(this.calteviaBotao9);
            this.Controls.Add(this.calteviaBotao4);
            this.Controls.Add(this.calteviaBotao5);
            this.Controls.Add(this.calteviaBotao6);
            this.Controls.Add(this.calteviaBotao7);
            this.Controls.Add(this.calteviaBotao2);
            this.Controls.Add(this.calteviaBotao3);
            this.Controls.Add(this.calteviaBotao1);
            this.Controls.Add(this.gbOption);
            this.Controls.Add(this.lText);
            this.Controls.Add(this.btn1);
            this.Name = "ucVirtualKeyBoard";
            this.Size = new System.Drawing.Size(905, 588);
            this.gbOption.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Components

        private CalteviaBotao btn1;
        private CalteviaLabel lText;
        private CalteviaBotao btnCancelar;
        private CalteviaBotao btnPesquisar;
        private QuabeLor.Forms.Containers.CalteviaGroupBox gbOption;
        private CalteviaBotao calteviaBotao1;
        private CalteviaBotao calteviaBotao2;
        private CalteviaBotao calteviaBotao3;
        private CalteviaBotao calteviaBotao4;
        private CalteviaBotao calteviaBotao5;
        private CalteviaBotao calteviaBotao6;
        private CalteviaBotao calteviaBotao7;
        private CalteviaBotao calteviaBotao8;
        private CalteviaBotao calteviaBotao9;
        private CalteviaBotao calteviaBotao10;
        private CalteviaBotao calteviaBotao11;
        private CalteviaBotao calteviaBotao12;
        private CalteviaBotao calteviaBotao13;
        private CalteviaBotao calteviaBotao14;
        private CalteviaBotao calteviaBotao15;
        private CalteviaBotao calteviaBotao16;
        private CalteviaBotao calteviaBotao17;
        private CalteviaBotao calteviaBotao18;
        private CalteviaBotao calteviaBotao19;
        private CalteviaBotao btnBackSpace;
        private CalteviaBotao calteviaBotao21;
        private CalteviaBotao calteviaBotao22;
        private CalteviaBotao calteviaBotao23;
        private CalteviaBotao calteviaBotao24;
        private CalteviaBotao calteviaBotao25;
        private CalteviaBotao calteviaBotao26;
        private CalteviaBotao calteviaBotao27;
        private CalteviaBotao calteviaBotao28;
        private CalteviaBotao calteviaBotao29;
        private CalteviaBotao calteviaBotao32;
        private CalteviaBotao calteviaBotao33;
        private CalteviaBotao calteviaBotao34;
        private CalteviaBotao calteviaBotao35;
        private CalteviaBotao calteviaBotao36;
        private CalteviaBotao calteviaBotao37;
        private CalteviaBotao calteviaBotao38;
        private CalteviaBotao btnSpace;
        private ucGradientes grTitle;

        #endregion
    }
}
