/*
 * User control that lists network machines in a list view and lets the host react to a selection
 * or open a details dialog. After construction the host calls Init, which sets the grouping mode
 * and loads the machines, each item carrying its NetworkTerminal in Tag. Selection changes and
 * presses on empty space raise OnNNMachineSelected. A double-click or the Properties context entry
 * opens frmNeighborDetails for the first selected item. The grouping mode is also copied to a
 * static field that the details dialog reads, so all instances share the value set last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms;

namespace QuabeLor.Network
{
	/// <summary>
	/// Summary description for ucNetworkNeighborhood.
	/// </summary>
	public class ucNetworkNeighborhood : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ImageList computers;
		private QuabeLor.Forms.Common.MioListView neighborList;
		private bool _multiGroup;
		/// <summary>
		/// Shared by every instance; the MultiGroup setter overwrites it, so the control configured
		/// last decides what frmNeighborDetails shows.
		/// </summary>
		private static bool _isMultiGroup;
		private System.Windows.Forms.ContextMenuStrip menuItems;
		private System.Windows.Forms.ContextMenuStrip menuMainViews;
		private System.Windows.Forms.ToolStripMenuItem menuMainView;
		private System.Windows.Forms.ToolStripMenuItem menuMainTile;
		private System.Windows.Forms.ToolStripMenuItem menuMainLargeIcons;
		private System.Windows.Forms.ToolStripMenuItem menuMainSmallIcons;
		private System.Windows.Forms.ToolStripMenuItem menuMainList;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public bool MultiGroup
		{
			get {return _multiGroup;}
			set
			{
				_multiGroup = value;
				_isMultiGroup = value;
			}
		}

		public static bool IsMultiGroup
		{
			get { return _isMultiGroup; }
			set {_isMultiGroup = value;}
		}

		public ucNetworkNeighborhood()
		{
			//
			// Required for Windows Form designer support
			//
			InitializeComponent();

			InitListView();
			InitPopups();
		}

		#region Eventos Externos (delegates)
		public delegate void NNMachineSelected(NetworkTerminal terminal);
		private NNMachineSelected _nNMachineSelected;
		#endregion

		#region ListaRede
		private void InitListView()
		{
			this.neighborList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.neighborList_ItemSelectionChanged);
		}

		/// <summary>
		/// This event fires on deselection too. Only when an item stays selected is the terminal
		/// passed on, as an unboxed copy of the one in the first selected item's Tag.
		/// </summary>
		private void neighborList_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			if (this.neighborList.SelectedItems.Count > 0)
				EventMachineSelected((NetworkTerminal)(this.neighborList.SelectedItems[0].Tag));
		}

		/// <summary>
		/// Must be called after construction to fill the list. MultiGroup is set first because
		/// GetGroup reads it. Items are appended and the list is not cleared, so a second call adds
		/// every machine again.
		/// </summary>
		public void Init(bool multiGroups)
		{
			this.MultiGroup = multiGroups;
			this.LoadNetworkNeighborhood();
		}

		public event NNMachineSelected OnNNMachineSelected
		{
			add { _nNMachineSelected += value; }
			remove { _nNMachineSelected -= value; }
		}

		private void EventMachineSelected(NetworkTerminal terminal)
		{
			if(_nNMachineSelected != null)
				_nNMachineSelected(terminal);
		}
		#endregion

		#region PopupMenus
		
		private void InitPopups()
		{
			this.neighborList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.neighborList_MouseDown);
			this.menuMainViews = new System.Windows.Forms.ContextMenuStrip();

            this.menuMainView = new System.Windows.Forms.ToolStripMenuItem(QuabeLor.Strings.MioResources.Ver);
			this.menuMainTile = new System.Windows.Forms.ToolStripMenuItem("Tile");
			this.menuMainTile.Click += new EventHandler(this.menuMainTile_Click);            
			this.menuMainLargeIcons = new System.Windows.Forms.ToolStripMenuItem(QuabeLor.Strings.MioResources.IconesGrandes);
			this.menuMainLargeIcons.Click += new EventHandler(this.menuMainLargeIcons_Click);                        
			this.menuMainSmallIcons = new System.Windows.Forms.ToolStripMenuItem(QuabeLor.Strings.MioResources.IconesPequenos);
			this.menuMainSmallIcons.Click += new EventHandler(this.menuMainSmallIcons_Click);                                    
			this.menuMainList = new System.Windows.Forms.ToolStripMenuItem(QuabeLor.Strings.MioResources.Lista);
			this.menuMainList.Click += new EventHandler(this.menuMainList_Click);                                                
			this.menuMainView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMainLargeIcons, this.menuMainList, this.menuMainTile});
			this.menuMainViews.Items.Add(this.menuMainView);

			this.neighborList.ContextMenuStrip = menuMainViews;

            // Single-entry menu; its item at index 0 opens the details dialog for the selected
            // machine.
            this.menuItems = new System.Windows.Forms.ContextMenuStrip();
            this.menuItems.Items.Add(QuabeLor.Strings.MioResources.Propriedades);
			this.menuItems.Items[0].Click += new System.EventHandler(this.ucNetworkNeighborhood_Click);
		}

		private void neighborList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Windows.Forms.ListViewHitTestInfo listViewHitTestInfo =
				this.neighborList.HitTest(e.Location);
			// A press on empty space hands listeners a default terminal with a null name.
			if (listViewHitTestInfo.Item == null)
				EventMachineSelected(new NetworkTerminal());

			// Swapping the strip on every press makes a right-click on an item show the Properties
			// menu, and a right-click elsewhere show the view menu.
			this.neighborList.ContextMenuStrip = listViewHitTestInfo.Item == null ? menuMainViews : menuItems;
		}

		private void ucNetworkNeighborhood_Click(object sender, System.EventArgs e)
		{
			if (this.neighborList.SelectedItems.Count > 0)
				frmNeighborDetails.Run((NetworkTerminal) this.neighborList.SelectedItems[0].Tag, this.neighborList.SelectedItems[0].Position);
		}

		private void menuMainTile_Click(object sender, EventArgs e)
		{
			this.neighborList.View = View.Tile;
		}

		private void menuMainList_Click(object sender, EventArgs e)
		{
			this.neighborList.View = View.List;
		}

		private void menuMainLargeIcons_Click(object sender, EventArgs e)
		{
			this.neighborList.View = View.LargeIcon;
		}

		private void menuMainSmallIcons_Click(object sender, EventArgs e)
		{
			this.neighborList.View = View.SmallIcon;
		}

		#endregion

		#region Busca QuadroNetWork
		private void LoadNetworkNeighborhood()
		{
			// ParentForm is null while the control is not placed on a form, and then the cursor is
			// left unchanged.
			if (this.ParentForm != null)
				this.ParentForm.Cursor = Cursors.WaitCursor;

			ListViewGroup group;
			string comments = "";
			NetworkTerminalList terminalList = NetworkNeighborHood.GetNetworkNeighborwood();

			for (int i=0;i<terminalList.Count;i++)
			{
				// Comments become a dash suffix: name SRV1 with comment backup gives the label
				// SRV1-backup.
				if (terminalList[i].Comments.Length > 0)
					comments = "-" + terminalList[i].Comments;
				else
					comments = "";

				group = GetGroup(terminalList[i].TerminalTipo);
				// Image index 0 is the only image in the computers list.
				this.neighborList.Items.Add(new
					ListViewItem(terminalList[i].Name + comments,0,group));
				// The new item is the last one. Its Tag gets a boxed copy of the terminal, so an
				// IP that the details dialog resolves later is not written back here.
				this.neighborList.Items[this.neighborList.Items.Count-1].Tag = terminalList[i];
			}

			if (this.ParentForm != null)
				this.ParentForm.Cursor = Cursors.Default;
		}

		private ListViewGroup GetGroup(NetworkTerminal.TerminalTipos terminalTipos)
		{
			// Single-group mode puts every machine in the designer's first group.
			if (!MultiGroup)
				return this.neighborList.Groups[0];

			// Groups whose Tag is null, such as the designer's group, are skipped; otherwise the
			// group tagged with this type is reused.
			for (int i=0;i<this.neighborList.Groups.Count;i++)			
				if (this.neighborList.Groups[i].Tag != null && 
					(NetworkTerminal.TerminalTipos) this.neighborList.Groups[i].Tag == terminalTipos)
					return this.neighborList.Groups[i];
			
            // The first machine of a new type creates its group. For SQLServer the header is the
            // Tipo resource text, a colon and SQLServer. The group is then tagged so that later
            // machines of that type match above.
            this.neighborList.Groups.Add(new ListViewGroup(QuabeLor.Strings.MioResources.Tipo + ": " + terminalTipos.ToString()));
			this.neighborList.Groups[this.neighborList.Groups.Count-1].Tag = terminalTipos;
			return this.neighborList.Groups[this.neighborList.Groups.Count-1];			
		}

		private void neighborList_DoubleClick(object sender, System.EventArgs e)
		{
			// Same action as the Properties context entry.
			if (this.neighborList.SelectedItems.Count > 0)
                frmNeighborDetails.Run((NetworkTerminal)this.neighborList.SelectedItems[0].Tag, this.neighborList.SelectedItems[0].Position);
		}
		#endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucNetworkNeighborhood));
			System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Vizinhança na Rede", System.Windows.Forms.HorizontalAlignment.Left);
			this.computers = new System.Windows.Forms.ImageList(this.components);
			this.neighborList = new QuabeLor.Forms.Common.MioListView();
			this.SuspendLayout();
			// 
			// computers
			// 
			this.computers.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("computers.ImageStream")));
			this.computers.TransparentColor = System.Drawing.Color.Transparent;
			this.computers.Images.SetKeyName(0, "icon_painelControl.ico");
			// 
			// neighborList
			// 
			this.neighborList.Dock = System.Windows.Forms.DockStyle.Fill;
			listViewGroup1.Header = "Vizinhança na Rede";
			listViewGroup1.Name = "neighborhood";
			this.neighborList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
			this.neighborList.LargeImageList = this.computers;
			this.neighborList.Location = new System.Drawing.Point(0, 0);
			this.neighborList.Name = "neighborList";
			this.neighborList.Size = new System.Drawing.Size(571, 439);
			this.neighborList.SmallImageList = this.computers;
			this.neighborList.StateImageList = this.computers;
			this.neighborList.TabIndex = 1;
			this.neighborList.UseCompatibleStateImageBehavior = false;
			this.neighborList.DoubleClick += new System.EventHandler(this.neighborList_DoubleClick);
			// 
			// ucNetworkNeighborhood
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.neighborList);
			this.Name = "ucNetworkNeighborhood";
			this.Size = new System.Drawing.Size(571, 439);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
