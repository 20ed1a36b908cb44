/*
 * A user control that shows a picture box inside a captioned group box, with an edit and a delete
 * button below it. Text, Color and Picture pass straight through to the group box caption and to
 * the picture box's background and image. Clicking edit raises OnEditionShow when it has
 * subscribers. Otherwise it opens the built-in editor chosen by Type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    public partial class ImageEdit : UserControl
    {

        public delegate void EditionShowDelegate();

        /// <summary>
        /// When it has subscribers, this event replaces the built-in editor: btnEdit_Click raises
        /// it instead of calling ShowEditionForm.
        /// </summary>
        public event EditionShowDelegate OnEditionShow;

        private ImageEditType _Type;

        private IList _DataSource;

        private string _NameField;

        private string _IDField;

        private Image _ImageField;

        public Image ImageField
        {
            get
            {
                return _ImageField;
            }
            set
            {
                _ImageField = value;
            }
        }

        public string IDField
        {
            get
            {
                return _IDField;
            }
            set
            {
                _IDField = value;
            }
        }

        public string NameField
        {
            get
            {
                return _NameField;
            }
            set
            {
                _NameField = value;
            }
        }

        public IList DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                _DataSource = value;
            }
        }

        public ImageEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Browsable(true) shows Text in the designer's property grid. The value is the group box
        /// caption, not the control's own text.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            get { return GB.Text; }
            set { GB.Text = value; }
        }

        /// <summary>
        /// Stored as the picture box background; ShowEditionForm writes the chosen color here.
        /// </summary>
        public Color Color
        {
            get { return picBox.BackColor; }
            set { picBox.BackColor = value; }
        }

        public Image Picture
        {
            get { return picBox.Image; }
            set { picBox.Image = value; }
        }

        /// <summary>
        /// Exposes the inner picture box so callers can set properties this control does not wrap.
        /// </summary>
        public PictureBox PictureBox
        {
            get { return picBox; }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Subscribers take over completely; the built-in dialog runs only when nobody handles
            // OnEditionShow.
            if (OnEditionShow == null) ShowEditionForm(); else OnEditionShow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        private void ShowEditionForm()
        {
            // Only the Color type has a built-in editor, so for any other Type the click has no
            // visible effect.
            if (_Type == ImageEditType.Color)
            {
                ColorDialog cBox = new ColorDialog();
                // Cancelling the dialog leaves the current color unchanged.
                if (cBox.ShowDialog() == DialogResult.OK)
                    Color = cBox.Color;
            }
        }

        public ImageEditType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
    }
}
