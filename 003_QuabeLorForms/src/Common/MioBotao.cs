using System;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Forms.Resources;
using QuabeLor.Types.Enums;
using QuabeLor.Applications;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.Forms.Common
{
	/// <summary>
	/// Default button that uses localized text.
	/// </summary>
	public class MioBotao : MioButtonOld
	{
		/// <summary>
		/// Format used for adjusting width, height, icon and key style.
		/// </summary>
		public enum Formatos
		{
			/// <summary>
			/// Use this format for normal width(75px), height(28px), icon16px left aligned button.
			/// </summary>
			Standard = 0, //Largura 75, altura 28, Icone alinhado a esquerda
			/// <summary>
			/// Use this format for a large squared button transparent button that has a width and height of 75px.
			/// </summary>
			Quadrado_75 = 1, //Largura 75 e altura 75, Icone centralizado e mensagens abaixo
			Normal = Standard,
			TextoSomente = Standard,
			Texto = Standard,
			Default = Standard,
			Padrao = Standard,
			Full = Standard,
			stdNormal = Standard,
			text = Standard,
			Actions = Standard,
			Imagem16Texto = Standard,
			Wrap = Standard,
			text_and_image = Standard,
			Grande = Quadrado_75,
			NONE = Standard,
			Icone = Standard,
			Text = Standard,
			Todos = Standard,
			ImagemTexto = Standard,
			Completo = Standard,
			Imagem_Texto = Standard,
			PalavraEImagem = Standard,
			Nenhum = Standard,
			ProMenu = Standard,
			btiNormal = Standard,
			TextOnly = Standard,
			Imagem = Standard,
			TEXTO = Standard,
			OnlyictoText = Standard,
			Rotina = Standard,
			Button = Standard,
			padrão = Standard,
			TextoImagem = Standard,
			Icon = Standard,
			Compacto = Standard,
			SmallImageOnly = Standard,
			ApenasTexto = Standard,
			Normalize = Standard,
			Image = Standard,
			SoTexto = Standard,
			Transparente = Standard,
			Menu = Standard,
			Texto_e_Imagem = Standard,
			Erro = Standard,
		}
		/// <summary>
		/// Button type, associates some keywords with default button translations, and default icons for the button.
		/// Will adjust some other behavior of the button.
		/// </summary>
		public enum Tipos
		{
			/// <summary>
			/// No set type. Text and behavior.
			/// </summary>
			none,
			/// <summary>
			/// Ok translation and a generic ok icon.
			/// </summary>
			Ok,
			/// <summary>
			/// Cancel translation and a generic cancel icon.
			/// </summary>
			Cancel,
			/// <summary>
			/// Yes translation and a generic yes icon.
			/// </summary>
			Yes,
			/// <summary>
			/// No translation and a generic no icon.
			/// </summary>
			No,
			/// <summary>
			/// Add translation and a generic add icon. The action type is Add.
			/// </summary>
			Insert,
			/// <summary>
			/// Remove translation and a generic remove icon. The action type is Remove.
			/// </summary>
			Delete,
			/// <summary>
			/// Edit translation and a generic edit icon. The action type is Edit.
			/// </summary>
			Edit,
			/// <summary>
			/// Save translation and a generic save icon.
			/// </summary>
			Save,
			/// <summary>
			/// Translation and a generic icon.
			/// </summary>
			Abort,
			/// <summary>
			/// Retry translation and a generic retry icon.
			/// </summary>
			Retry,
			/// <summary>
			/// Ignore translation and a generic ignore icon.
			/// </summary>
			Ignore,
			/// <summary>
			/// Help translation and a generic help icon.
			/// </summary>
			Help,
			/// <summary>
			/// Confirm translation and a generic confirm icon.
			/// </summary>
			Confirmar,
			Normal = none,
			Outros = none,
			Texto = none,
			OK = Ok,
			Cancelar = Cancel,
			Default = none,
			Side = none,
			Verde = Ok,
			Vermelho = Cancel,
			Botao = none,
			Guardar = Save,
			botao = none,
			botaoOk = Ok,
			Voltar = Cancel,
			Alterar = Edit,
			Positivo = Ok,
			Negativo = Cancel,
			Primario = Ok,
			Secundario = Cancel,
			Basico = none,
			Acrescentar = Insert,
			Inserir = Insert,
			Apagar = Delete,
			Accept = Ok,
			Adicionar = Insert,
			Eliminar = Delete,
			btnNewItem = Insert,
			AlterarCor = Edit,
			Simples = none,
			Aceitar = Ok,
			Generico = none,
			Action = none,
			ok = Ok,
			cancel = Cancel,
			Livre = none,
			AcceptButton = Ok, CancelButton = Cancel, Write = Ok, Imprimir = none, AbaixoDireita = none, AbaixoEsquerda = none,
			normal = none,
			Standard = none,
			AcceptChanges = Ok,
			Destaque = Ok,
			Padrao = none,
			Aplicar = Ok, Fechar = Cancel, Liberar = none,
			Confirmacao = Confirmar,
			accept = Ok,
			Gravar = Save,
			Search = none,
			Nenhum = none,
			SemCor = none,
			DEFAULT = none,
			Buscar = Search,
			gray = none,
		}
		#region SECURITY

		/// <summary>
		/// Empty or numeric keys make the cached Permissions read report success, so only a
		/// non-numeric key reaches the security check there. OnClick and OnParentChanged apply
		/// their own rules.
		/// </summary>
		string _CommandKey = ""; //ID, OU CAMINHO COMPLETO, PARA ACESSO RESPECTIVO.
		/// <summary>
		/// Action type that will be used for checking security.
		/// </summary>
		public ActionType ActionType = ActionType.Nenhum;

		private bool _CheckPermission;
		/// <summary>
		/// Cached security result for the current key. The CommandKey setter and SetSecurity clear
		/// it. Assigning ActionType alone keeps the old result.
		/// </summary>
		private SecurityResult _Permissions;
		private bool _isTranslated = false;
		/// <summary>
		/// Determine if the button will check the security settings. Default value is true.
		/// </summary>
		public bool CheckPermission
		{
			get
			{
				return this._CheckPermission;
			}
			set
			{
				this._CheckPermission = value;
				// Re-runs the Enabled setter with the current base state, so the new flag takes
				// part in the permission gate at once.
				this.Enabled = base.Enabled;
			}
		}

		/// <summary>
		/// Command that will be used to check security on the current security settings.
		/// </summary>
		public string CommandKey
		{
			get
			{
				return this._CommandKey;
			}
			set
			{
				this._CommandKey = value;
				// Drop the cached result so the next Permissions read asks again for the new key.
				this._Permissions = null;
			}
		}

		/// <summary>
		/// Second enable gate, ANDed into Enabled on both get and set. The Enabled setter reads it
		/// but never changes it.
		/// </summary>
		private bool _Enabled2 = true;

		/// <summary>
		/// Do not use this property. Enabled property can not control this one.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool Enabled2
		{
			get
			{
				return this._Enabled2;
			}
			set
			{
				this._Enabled2 = value;
			}
		}

		/// <summary>
		/// Use this event to control component behavior.
		/// </summary>
		/// <param name="button">The instance of this button</param>
		/// <returns></returns>
		public delegate bool EventHandlerEnabled(MioBotao button);

		private EventHandlerEnabled onEnabled = null;

		/// <summary>
		/// Use this event to control component behavior.
		/// </summary>
		public event EventHandlerEnabled OnEnabled
		{
			add
			{
				this.onEnabled += value;
			}
			remove
			{
				this.onEnabled -= value;
			}
		}

		private bool RunOnEnabled()
		{
			if (this.onEnabled != null)
				return this.onEnabled(this);
			else
				return true;
		}
		/// <summary>
		/// Determine if the component is enabled.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				// Both gates must be open. A button that is enabled in the base but has Enabled2
				// false still reads as disabled.
				return base.Enabled && this._Enabled2;
			}
			// Without an application instance the value goes straight to the base, and neither
			// Enabled2 nor permissions apply. Otherwise all of these must hold: value true,
			// Enabled2 true, and either design mode or a granted permission. Example: value true,
			// Enabled2 true and permission denied give a disabled button outside the designer.
			set
			{
				//REMOVIDO A VALIDACAO DE SEGURANCA PQ NAO EXISTE APLICACAO.
				if ((MioApplicationBase.Instance) == null)
				{ base.Enabled = value; }
				else
				{
					bool ss = true;
					// Reads the cached result. The first read after a key change may call
					// CheckSecurity.
					if (this.CheckPermission) ss = this.Permissions.Enable;
					base.Enabled = value && _Enabled2 && (MioEnv.InDesignMode || ss);
				}
			}
		}

		SecurityResult Permissions
		{
			get
			{
				// Returns success without any query when the key is null, empty or parses as a
				// long, e.g. "42". A key such as "abc" goes to CheckSecurity, which needs
				// MioApplicationBase.Instance to be set.
				long l;
				//if has a command key, and is not a long value
				if (!(((this.CommandKey != "" ) && (!String.IsNullOrEmpty(this.CommandKey)) && (!Int64.TryParse(this.CommandKey, out l))))) return SecurityResult.NewOk();
				// Only the first read after a key change queries. Later reads reuse the stored
				// result.
				if ((this._Permissions) == null)
				{
					this._Permissions = (MioApplicationBase.Instance).CheckSecurity(this.ActionType, this.CommandKey);
				}
				return this._Permissions;

			}
		}

		/// <summary>
		/// This property will be removed in some releases.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool IsTranslated
		{
			get
			{
				return this._isTranslated;
			}
			set
			{
				this._isTranslated = value;
			}
		}

		/// <summary>
		/// Do not use this one. set MioForm.KeyOK, and MioForm.KeyCancel instead.
		/// </summary>
		private bool _defaultButton;
		/// <summary>
		/// Defines this button to be the default on a parent container.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool DefaultButton
		{
			get
			{
				return this._defaultButton;
			}
			set
			{
				this.SetDefaultButton(value);
			}
		}

		/// <summary>
		/// Clearing only resets the flag. The form's AcceptButton is left as it was.
		/// </summary>
		private void SetDefaultButton(bool value)
		{
			if (value == false)
			{
				this._defaultButton = value;
				return;
			}

			Control c = GetTopControl();
			// Clears the flag on every other MioBotao in the whole control tree. This happens
			// before this button's own flag is set, because the walk also reaches this button and
			// would clear it.
			CheckDefaultButtons(c);
			this._defaultButton = value;
			Form frm = this.FindForm();
			// With no form yet the flag is set but AcceptButton is not, and this setter does not
			// retry later.
			if (frm != null)
				frm.AcceptButton = this;
		}

		/// <summary>
		/// Walks Parent links to the root. That is the form once the button sits on one, otherwise
		/// the outermost container.
		/// </summary>
		Control GetTopControl()
		{
			Control c = this;
			while ((c.Parent) != null)
			{
				c = c.Parent;
			}
			return c;
		}

		void CheckDefaultButtons(Control container)
		{
			foreach (Control ctl in container.Controls)
			{
				// Exact type match, so controls of types derived from MioBotao are not cleared.
				// The recursion visits every nested container.
				if (ctl.GetType() == typeof(MioBotao))
				{ if (((MioBotao)ctl).DefaultButton) { ((MioBotao)ctl).DefaultButton = false; } }
				this.CheckDefaultButtons(ctl);
			}
		}

		#endregion
		/// <summary>
		/// Clone this instance.
		/// </summary>
		/// <returns></returns>
		public MioBotao Clone()
		{
			// Shallow copy. Reference fields such as icone, the cached permission result and the
			// base control's own state are shared with the original.
			return (MioBotao)this.MemberwiseClone();
		}

		private string _iconKey;
		/// <summary>
		/// Icon key of the button.
		/// </summary>
		public string IconKey
		{
			get
			{
				return _iconKey;
			}
			set
			{
				_iconKey = value;
			}
		}

		/// <summary>
		/// Do not use this one yet.
		/// Will determinate the default button DialogResult if used under a modal form.
		/// </summary>
		public override DialogResult DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				base.DialogResult = value;
				// OK also makes this the form's default button. Other results leave DefaultButton
				// unchanged.
				if (value == DialogResult.OK)
					this.DefaultButton = true;
			}
		}

		/// <summary>
		/// Get or set the default key of the class type used in tipo propery.
		/// </summary>
		public string Hash
		{
			get;
			set;
		}

		/// <summary>
		/// Get or set button icon, and use it for IconSize(16 x 16 or 32 x 32) pixels.
		/// </summary>
		public virtual Icon Icone
		{
			get
			{
				return this.icone;
			}
			set
			{
				// Null is ignored, so the icon cannot be cleared through this setter.
				if (value == null) return;
				if ((this.icone) == (value)) return;
				// An Image whose Tag is this icon counts as already showing it.
				if (this.Image != null && (this.Image.Tag) == (value)) return;
				this.icone = value;
				try
				{
					if (this.ImageIcon)
					{
						// Bitmap size follows IconSize at this moment: 16 or 32 after SetFormato.
						this.Image = BitmapCache.GetBitmap(value, this.IconSize);
						this.IntenalBitmap = true;
					}
					// A custom icon set outside SetTipoParams drops the type to none. The caption
					// and image already applied stay.
					if (!this.IsSetTipo)
						this.Tipo = Tipos.none;
				}
				catch (System.Exception)
				{

				}
			}
		}

		/// <summary>
		/// Property that returns the translated text of the button.
		/// </summary>
		public override string Text
		{
			get
			{
				// base.Text holds the translation key from the setter, and every read translates
				// it again.
				return Translator.Translate(base.Text, true);
			}
			set
			{
				base.Text = Translator.GetChave(value);
				// As with Icone, a caption set outside SetTipoParams resets Tipo to none.
				if (!this.IsSetTipo)
					this.Tipo = Tipos.none;
			}
		}
		/// <summary>
		/// DO NOT USE THIS ONE.
		/// </summary>
		~MioBotao()
		{
		}

		/// <summary>
		/// The button default constructor.
		/// </summary>
		public MioBotao()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set through the field so the CheckPermission setter, which touches Enabled, does not
			// run during construction.
			this._CheckPermission = true;

			this.ActionType = ActionType.Nenhum;
			// Sets the field, not Tipo, so SetTipo is not run. Formato below does run SetFormato,
			// giving 75 x 28.
			this.tipo = Tipos.none;
			this.Formato = Formatos.Standard;

		}

		private void MioBotao_Disposed(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// If true will use the protected IconSize field to define if the icon will be 16x16 or 32x32.
		/// </summary>
		private bool ImageIcon = true;
		/// <summary>
		/// Please do not use it anymore. There is no need or option for changing icon size by now.
		/// </summary>
		protected byte IconSize = 16;

		private Icon icone = null;
		private bool IntenalBitmap = false;

		protected Tipos tipo;
		/// <summary>
		/// Set or define the tipo of the button, and to determine if has a predefined translation, icon or size
		/// </summary>
		public Tipos Tipo
		{
			get
			{
				return tipo;
			}
			set
			{
				tipo = value;
				this.SetTipo();

			}
		}

		private string _textkey = "";
		private bool IsSetTipo = false;
		private void SetTipoParams(Icon ico, string Texto)
		{
			// The flag stops the Icone and Text setters from resetting Tipo to none while the
			// type's own icon and caption are applied. In design mode only the caption is applied.
			this.IsSetTipo = true;
			if (!MioEnv.InDesignMode)
				this.Icone = ico;
			this.Text = Texto;
			this.IsSetTipo = false;
		}

		private void SetTipoParams(System.Drawing.Image ico, string Texto)
		{
			// Hash becomes the type name, e.g. "Ok" for Tipos.Ok. The image goes to Image
			// directly, so icone is left unchanged.
			this.Hash = this.Tipo.ToString();
			this.IsSetTipo = true;
			if (!MioEnv.InDesignMode)
				this.Image = ico;
			this.Text = Texto;
			this.IsSetTipo = false;
		}
		/// <summary>
		/// Override method that set the security reference and the button state.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnParentChanged(System.EventArgs e)
		{
			try
			{
				// In the designer this returns before the base call, so ParentChanged is not
				// raised there.
				if (MioEnv.InDesignMode) return;
				base.OnParentChanged(e);
				if (!MioEnv.InDesignMode)
				{
					// With an application instance the check is made directly and uncached, for
					// any key. Its result then goes through the Enabled setter, which also applies
					// Enabled2 and the cached Permissions. Without an instance the button is
					// enabled when checks are off or the key is empty, and disabled otherwise.
					if (CheckPermission && (MioApplicationBase.Instance) != null)
						this.Enabled = (MioApplicationBase.Instance) == null || (MioApplicationBase.Instance).CheckSecurity(this.ActionType, this.CommandKey).Enable;
					else if (!CheckPermission || string.IsNullOrEmpty(this.CommandKey))
						this.Enabled = true;
					else
						Enabled = false;
				}
			}
			catch(System.Exception)
			{
				// Any failure leaves Enabled as it was.
				return;
			}
		}

		/// <summary>
		/// DO NOT USE THIS METHOD
		/// </summary>
		private void SetTipo()
		{


			#region SET TIPO

			// Each type takes its image from GetByTipo at the current IconSize and its caption
			// from MioResources. Cancel, Yes, No, Abort and Help switch permission checks off.
			// Insert, Delete, Edit and Save set ActionType, and Save shares Alterar with Edit.
			// none, Retry and Ignore have no branch, so only the field changes.
			if (tipo == Tipos.Ok)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Ok);
			}

			if (tipo == Tipos.Cancel)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Cancel);
				// The CheckPermission setter re-applies Enabled right away.
				this.CheckPermission = false;
			}


			if (tipo == Tipos.Yes)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Sim);
				this.CheckPermission = false;
			}


			if (tipo == Tipos.No)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Nao);
				this.CheckPermission = false;
			}


			if (tipo == Tipos.Insert)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Acrescentar);
				this.ActionType = ActionType.Acrescentar;
			}


			if (tipo == Tipos.Delete)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Apagar);
				this.ActionType = ActionType.Remover;
			}


			if (tipo == Tipos.Edit)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Alterar);
				this.ActionType = ActionType.Alterar;
			}


			if (tipo == Tipos.Save)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Gravar);
				this.ActionType = ActionType.Alterar;
			}

			if (tipo == Tipos.Abort)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Fechar);
				this.CheckPermission = false;
			}

			if (tipo == Tipos.Help)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Ajuda);
				this.CheckPermission = false;
			}

			if (tipo == Tipos.Confirmar)
			{
				this.SetTipoParams(Resources.Resources.GetByTipo(this.tipo, IconSize), QuabeLor.Strings.MioResources.Confirmar);
			}
			#endregion
		}

		protected Formatos formato;
		/// <summary>
		/// Returns or set the format of the button width, height, text position and icon size.
		/// </summary>
		public Formatos Formato
		{
			get
			{
				return formato;
			}
			set
			{
				formato = value;
				this.SetFormato();
			}
		}

		void SetFormato()
		{
			// IconSize only affects images fetched afterwards. Set Formato before Tipo or Icone
			// for the size to take effect.
			switch (formato)
			{
				case Formatos.Quadrado_75:
					this.Size = new Size(75, 75);
					this.ImageIcon = true;
					this.IconSize = 32;
					this.ImageAlign = ContentAlignment.BottomCenter;
					this.TextImageRelation = TextImageRelation.ImageAboveText;
					this.Icone = this.icone;
					break;
				default:
					this.Size = new Size(75, 28);
					this.ImageIcon = true;
					this.IconSize = 16;
					this.ImageAlign = ContentAlignment.MiddleCenter;
					this.TextImageRelation = TextImageRelation.ImageBeforeText;
					this.Icone = this.icone;
					break;
			}
		}

		string shortcutText = "";
		/// <summary>
		///  Text that will be paint over the button
		/// </summary>
		public string ShortcutText
		{
			get
			{
				return shortcutText;
			}
			set
			{
				shortcutText = value;
				// Refresh repaints at once, so the new text shows without waiting for the next
				// paint.
				this.Refresh();
			}
		}

		bool showShortcut = false;
		/// <summary>
		/// True if shortcut text will be showed over the button.
		/// You can set the shortcut text by the ShortcutText property.
		/// </summary>
		public bool ShowShortcut
		{
			get
			{
				return showShortcut;
			}
			set
			{
				showShortcut = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// Override method that will paint the shortcut text if ShowShortcut is set to true.
		/// </summary>
		/// <param name="pevent"></param>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			if (this.showShortcut)
			{

				// Font and brush are created per paint and disposed at the end. The text is
				// right-aligned 5 px from the right edge and 5 px from the top: on a 75 px button,
				// a text 20 px wide starts at x = 50. Enabled here includes Enabled2, so a closed
				// second gate paints gray.
				System.Drawing.Font f = new System.Drawing.Font(this.Font,  System.Drawing.FontStyle.Regular);
				System.Drawing.SizeF sf = pevent.Graphics.MeasureString(shortcutText, f);
				int w = (int)sf.Width;
				System.Drawing.SolidBrush b;
				if (this.Enabled)
					b = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
				else
					b = new System.Drawing.SolidBrush(System.Drawing.Color.DarkGray);

				pevent.Graphics.DrawString(this.shortcutText, f, b, this.Width - 5 - w, 5);
				b.Dispose();
				f.Dispose();
			}
		}

		#region COMPONENT OVERRIDE HIDE PROPERTIES

		/// <summary>
		/// Property not supported on this button, this time.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new System.Drawing.Image Image
		{
			// These overrides only hide the property from the designer grid. Values pass straight
			// to the base.
			get { return base.Image; }
			set { base.Image = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return base.RightToLeft; }
			set { base.RightToLeft = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new string AccessibleDescription
		{
			get { return base.AccessibleDescription; }
			set { base.AccessibleDescription = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new string AccessibleName
		{
			get { return base.AccessibleName; }
			set { base.AccessibleName = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get { return base.AccessibleRole; }
			set { base.AccessibleRole = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool AllowDrop
		{
			get { return base.AllowDrop; }
			set { base.AllowDrop = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		public override System.Windows.Forms.AnchorStyles Anchor
		{
			get { return base.Anchor; }
			set { base.Anchor = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new bool AutoEllipsis
		{
			get { return base.AutoEllipsis; }
			set { base.AutoEllipsis = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool AutoSize
		{
			get { return base.AutoSize; }
			set { base.AutoSize = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new System.Windows.Forms.AutoSizeMode AutoSizeMode
		{
			get { return base.AutoSizeMode; }
			set { base.AutoSizeMode = value; }
		}

		/// <summary>
		/// Not supported right now. 
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{ return base.BackgroundImageLayout; }
			set { base.BackgroundImageLayout = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override Image BackgroundImage
		{
			get { return base.BackgroundImage; }
			set { base.BackgroundImage = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override System.Windows.Forms.ContextMenuStrip ContextMenuStrip
		{
			get { return base.ContextMenuStrip; }
			set { base.ContextMenuStrip = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override System.Windows.Forms.Cursor Cursor
		{
			get { return base.Cursor; }
			set { base.Cursor = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override System.Windows.Forms.DockStyle Dock
		{
			get { return base.Dock; }
			set { base.Dock = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new bool CausesValidation
		{
			get { return base.CausesValidation; }
			set { base.CausesValidation = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new System.Windows.Forms.FlatStyle FlatStyle
		{
			get { return base.FlatStyle; }
			set { base.FlatStyle = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new int ImageIndex
		{
			get { return base.ImageIndex; }
			set { base.ImageIndex = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new string ImageKey
		{
			get { return base.ImageKey; }
			set { base.ImageKey = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public new System.Windows.Forms.ImageList ImageList
		{
			get { return base.ImageList; }
			set { base.ImageList = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new bool UseCompatibleTextRendering
		{
			get { return base.UseCompatibleTextRendering; }
			set { base.UseCompatibleTextRendering = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new bool UseMnemonic
		{
			get { return base.UseMnemonic; }
			set { base.UseMnemonic = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// It will be implemented in next release.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new bool UseVisualStyleBackColor
		{
			get { return base.UseVisualStyleBackColor; }
			set { base.UseVisualStyleBackColor = value; }
		}

		/// <summary>
		/// Not supported right now.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public new bool UseWaitCursor
		{
			get { return base.UseWaitCursor; }
			set { base.UseWaitCursor = value; }
		}
		#endregion


		/// <summary>
		/// Set button security parameters.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="actionType"></param>
		public void SetSecurity(string key, ActionType actionType)
		{
			// The key setter already drops the cache. Clearing it again after the action type
			// changes keeps the next read tied to both new values.
			this.CommandKey = key;
			this.ActionType = actionType;
			this._Permissions = null;
		}

		/// <summary>
		/// Override method that check button command key and will open a message box with access denied message.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClick(EventArgs e)
		{
			// Checked on every click, uncached, and numeric keys are checked too. This needs
			// MioApplicationBase.Instance whenever the key is set and checks are on. A denial
			// shows the message and Click is not raised.
			Result r = Result.NewOk();
			if (!String.IsNullOrEmpty(this.CommandKey) && this.CheckPermission)
				r = MioApplicationBase.Instance.CheckSecurity(this.ActionType, this.CommandKey);
			if (r.NotOk && !String.IsNullOrEmpty(this.CommandKey))
				System.Windows.Forms.MessageBox.Show(r.Message);
			else
				base.OnClick(e);
		}

		#region NOT IMPLEMENTED

		/// <summary>
		/// Not implemented yet.
		/// </summary>
		public long CommandID
		{get;set;}
		#endregion


		#region COMPONENT DESIGNER GENERATED CODE
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Do not use this function
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// MioBotao
			// 
			this.ResumeLayout(false);

		}

		#endregion
		#endregion
	}
}
