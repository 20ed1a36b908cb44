/*
 * A Label that shows an ellipsis when its text does not fit and has a tooltip repeating its text,
 * so a cut-off caption can still be read. The tooltip is created lazily and refreshed whenever the
 * label becomes visible or its text changes while visible.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class CalteviaLabel : Label
    {
        public CalteviaLabel()
        {
            _doNotTranslate = false;
            Init();
        }

        private void Init()
        {
            this.AutoEllipsis = true;
        }

        bool _doNotTranslate;
        public bool DoNotTranslate
        {
            get { return _doNotTranslate; }
            set { _doNotTranslate = value; }
        }

        bool _isTranslated;
        public bool IsTranslated
        {
            get { return _isTranslated; }
            set { _isTranslated = value; }
        }


        ToolTip _labelToolTip;

        /// <summary>
        /// ToolTip
        /// </summary>
        public ToolTip LabelToolTip
        {
            get { return GetLabelToolTip(); }
            set { _labelToolTip = value; }
        }

        /// <summary>
        /// Obtem uma referencia ao controlo da ToolTip, se este não existir, cria-o.
        /// </summary>
        private ToolTip GetLabelToolTip()
        {
            // Created on the first read of LabelToolTip, already holding the current text; a
            // ToolTip assigned through the setter is used as given.
            if (_labelToolTip == null)
            {
                _labelToolTip = new ToolTip();
                _labelToolTip.SetToolTip(this, this.Text);
            }
            return _labelToolTip;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                SetToolTip();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Width changes that happen while a text change is being handled are not recorded in
            // _firstLabelWidth.
            if (_textBeingChanged == false) _firstLabelWidth = this.Width;
        }

        int _firstLabelWidth;
        bool _textBeingChanged = false;
        /// <summary>
        /// Volta a definir uma ToolTip, caso exista, aquando a alteraçãdo do text AlarmLabel
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // The flag is set only for non-empty text, so clearing the text leaves the tooltip
            // showing the previous text.
            if (base.Text.Length > 0) _textBeingChanged = true;
            base.OnTextChanged(e);

            if (_textBeingChanged == true) 
            {
                if (this.Visible)
                {
                    SetToolTip();
                }
                _textBeingChanged = false;
            }
        }
        private void SetToolTip()
        {
            LabelToolTip.SetToolTip(this, this.Text);
        }
    }
}
