/*
 * Pairs a CComboBox with a "..." button. Bind stores the target object, property, display member
 * and a list getter, then Carregar loads the list into the combo with ID as the value member. The
 * button runs ButtonSub, then reloads the list from the getter and finally calls BindRefresh.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using QuabeLor.Data;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// CComboBox com um botão ao lado que abre a lista dos registos (ButtonSub); ao voltar, a lista é
    /// lida de novo e BindRefresh corre.
    /// </summary>
    public class CComboBoxSpeed : UserControl
    {
        private readonly CComboBox _ComboBox = new CComboBox();
        private readonly Button _Botao = new Button();
        private Func<IList> _Getter;
        private object _Obj;
        private string _Property;
        private string _Display = "DisplayName";

        public CComboBoxSpeed()
        {
            _Botao.Text = "...";
            _Botao.Width = 24;
            _Botao.Dock = DockStyle.Right;
            _Botao.Click += Botao_Click;
            // The combo is added before the right-docked button, so the button is laid out first
            // and the filling combo takes the remaining width.
            _ComboBox.Dock = DockStyle.Fill;
            _ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(_ComboBox);
            Controls.Add(_Botao);
            Height = _ComboBox.Height;
        }

        public CComboBox ComboBox { get { return _ComboBox; } }

        public Sub ButtonSub { get; set; }

        public Sub BindRefresh { get; set; }

        public bool CanHaveNull
        {
            get { return _ComboBox.CanHaveNull; }
            set { _ComboBox.CanHaveNull = value; }
        }

        public string NullName
        {
            get { return _ComboBox.NullName; }
            set { _ComboBox.NullName = value; }
        }

        public bool FormattingEnabled
        {
            get { return _ComboBox.FormattingEnabled; }
            set { _ComboBox.FormattingEnabled = value; }
        }

        public void Bind(object obj, string propertyName, string displayMember, Func<IList> getter, Sub button)
        {
            _Obj = obj;
            _Property = propertyName;
            _Display = displayMember;
            _Getter = getter;
            ButtonSub = button;
            Carregar();
        }

        /// <summary>O botão abre um ecrã (a lista do tipo, p.e. lvFamilia.ShowAll); depois a lista é lida de novo.</summary>
        public void Bind(object obj, string propertyName, string displayMember, Func<IList> getter, Func<DialogResult> button)
        {
            // The screen's result is discarded, so the list is reloaded however the screen was
            // closed.
            Bind(obj, propertyName, displayMember, getter, () => { button(); });
        }

        public void Bind<TList>(object obj, string propertyName, Sub button) where TList : IDBEntityListBase, new()
        {
            // Each load builds a new TList and calls SelectAll, so every reload reads the records
            // again.
            Bind(obj, propertyName, "DisplayName", () => { var l = new TList(); l.SelectAll(); return l; }, button);
        }

        public void Bind<TList, TLv>(object obj, string propertyName) where TList : IDBEntityListBase, new() where TLv : ListViewer, new()
        {
            Bind<TList>(obj, propertyName, () => ListViewer.ShowAll<TLv, TList>());
        }

        private void Carregar()
        {
            // Without a getter nothing is bound, so the combo stays as it was.
            if (_Getter != null)
                _ComboBox.Bind(_Obj, _Property, _Getter(), "ID", _Display);
        }

        private void Botao_Click(object sender, EventArgs e)
        {
            // Nothing happens, not even a reload, when no ButtonSub is set.
            if (ButtonSub == null)
                return;
            ButtonSub();
            // The reload comes after ButtonSub returns and before BindRefresh, so BindRefresh sees
            // the new list.
            Carregar();
            if (BindRefresh != null)
                BindRefresh();
        }
    }
}
