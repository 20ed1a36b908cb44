/*
 * A ToolStrip that builds buttons from Command<T> objects, keeps each command in its button's Tag,
 * and on click runs it through the ExecuteCommand delegate when one is set, or through the command
 * itself otherwise. The AddCommand and AddDialogCommand overloads funnel into a few base builders.
 * Each builder creates the button and calls MakeCommand to register the command with a parent
 * Viewer; the calling overloads then set KEY, CanRun and related fields. In the Table layout,
 * AddDropDownButton and the sized AddCommand share one CurrentX/CurrentY cursor that places items
 * in a grid in call order. TestCommands later walks the items to show, hide and enable them for a
 * given object.
 */
using QuabeLor.Forms.Ribbon;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls {
    public class CToolBar : ToolStrip {
        public int NumberOfColumns { get; set; }
        /// <summary>
        /// Grid cursor for the Table layout: CurrentX is the column and CurrentY the row (0 to 2)
        /// for the next top-level item. CurrentX only increases, so items are laid out strictly in
        /// the order they are added.
        /// </summary>
        private int CurrentX;
        private int CurrentY;
        /// <summary>
        /// When set, clicks hand the tagged command to this delegate instead of executing it
        /// directly, and ItemCommand is then not consulted.
        /// </summary>
        public Func<Result, ICommand> ExecuteCommand;
        private ToolStripPanel currentPanel;

        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            // A true result from Remedir triggers one more layout pass; a false result leaves the
            // first pass as final.
            if (QuabeLor.Forms.Menus.MioToolStrip.Remedir(this))
                base.OnLayout(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Click handler for buttons from the unsized AddCommand overloads. Senders that are not
        /// buttons are ignored. Without ExecuteCommand, it runs the tagged command with a null
        /// argument unless the tag is missing or marked ItemCommand. With ExecuteCommand, the tag
        /// is passed on even when it is null. Unlike EventHandler, the outcome is neither checked
        /// nor shown.
        /// </summary>
        private void Exec(object sender, EventArgs e) {
            if (!(sender is ToolStripButton)) return;

            ICommand i = (sender as ToolStripButton).Tag as ICommand;
            if (ExecuteCommand == null) {
                if (i != null && !i.ItemCommand) i.ExecuteObject(null);
            } else
                ExecuteCommand(i);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CToolBar() {
            InitializeComponent();
        }

        /// <summary>
        /// Adding to the container first lets the container dispose this strip together with its
        /// other components.
        /// </summary>
        public CToolBar(System.ComponentModel.IContainer container) {
            container.Add(this);
            InitializeComponent();
        }

        private ToolTip ToolTipControl { get; set; }

        /// <summary>
        /// Builds a top-level button. KEY is cleared here, so the overloads that call this must
        /// assign KEY after it returns. Display style follows the inputs: a non-empty name gives
        /// image and text, an empty name with an icon gives image only, and neither gives text
        /// only.
        /// </summary>
        public virtual Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> Method, string key = "", string toolTip = "") where T : class {
            var t = new ToolStripButton();
            var c = MakeCommand(name, icon, Method, t, key);
            c.ToolTip = toolTip;
            c.KEY = "";
            if (icon != null)
            {
                // Size 0 is requested here, where the sized builders request 16 or 24.
                t.Image = BitmapCache.GetBitmap(icon, 0);
            }
            if (name != "") t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else if (icon != null) t.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else t.DisplayStyle = ToolStripItemDisplayStyle.Text;
            t.Text = c.Name;
            t.ToolTipText = toolTip;
            t.AutoToolTip = false;
            t.Click += Exec;
            t.Tag = c;
            // Width is the measured text width plus a fixed 30 pixels, so text measuring 62.4
            // becomes 92. Reading Handle creates the window handle if it does not exist yet.
            t.Width = (int)Graphics.FromHwnd(Handle).MeasureString(t.Text, t.Font).Width + 30;
            Items.Add(t);
            return c;
        }

        /// <summary>
        /// Like the top-level builder, but adds to a drop-down, always shows image and text, and
        /// takes the tooltip from the command, which MakeCommand does not set.
        /// </summary>
        public virtual Command<T> AddCommand<T>(ToolStripDropDown parent, string name, Icon icon, Func<bool, T> Method, string key = "") where T : class {
            var t = new ToolStripButton();
            var c = MakeCommand(name, icon, Method, t, key);
            c.KEY = "";
            if (icon != null) t.Image = BitmapCache.GetBitmap(icon, 0);
            t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            t.Text = c.Name;
            t.ToolTipText = c.ToolTip;
            t.Click += Exec;
            t.Tag = c;
            t.Width = (int)Graphics.FromHwnd(Handle).MeasureString(t.Text, t.Font).Width + 30;
            parent.Items.Add(t);
            return c;
        }

        public virtual Command<T> AddDialogCommand<T>(ToolStripDropDown parent, string name, Icon icon, Func<DialogResult, T> Method, string key = "") where T : class {
            // Adapts Method to the Func<bool, T> shape that AddCommand takes; whatever Method
            // returns is dropped.
            Func<bool, T> v = (p) => { Method(p); return true; };
            var d = AddCommand(parent, name, icon, v, key);
            // Set after AddCommand because AddCommand resets KEY to an empty string.
            d.KEY = key;
            return d;
        }

        /// <summary>
        /// Adds a separator without touching Settings, unlike AddSeparator, so it works in any
        /// layout.
        /// </summary>
        public void AddToolSeparator() {
            Items.Add(new ToolStripSeparator());
        }

        public virtual Command<T> AddDialogCommand<T>(string name, Icon icon, Func<DialogResult, T> Method, string key = "", string toolTip = "") where T : class {
            Func<bool, T> v = (p) => { Method(p); return true; };
            var d = AddCommand(name, icon, v, key, toolTip);
            d.KEY = key;
            return d;
        }

        public virtual Command<T> AddDialogCommand<T>(string name, Icon icon, Func<DialogResult, T> Method, Func<bool, T> tester, string key = "", string toolTip = "") where T : class {
            Func<bool, T> v = (p) => { Method(p); return true; };
            var d = AddCommand(name, icon, v, key, toolTip);
            d.CanRun = tester;
            d.KEY = key;
            return d;
        }

        public virtual Command<T> AddDialogCommand<T>(ToolStripDropDown parent, string name, Icon icon, Func<DialogResult, T> Method, Func<bool, T> tester, string key = "") where T : class {
            Func<bool, T> v = (p) => { Method(p); return true; };
            var d = AddCommand(parent, name, icon, v, key);
            d.CanRun = tester;
            d.KEY = key;
            return d;
        }

        /// <summary>
        /// Creates the command and adds it to the Viewer's Commands only when this strip's Parent
        /// is a Viewer at call time. Commands added before the strip is parented to a Viewer are
        /// not registered.
        /// </summary>
        protected Command<T> MakeCommand<T>(string name, Icon icon, Func<bool, T> Method, System.ComponentModel.Component button, string key = "") where T : class {
            var c = new Command<T>() {
                Icon = icon,
                Name = name,
                Method = Method
            };
            if (Parent is Viewer)
                (Parent as Viewer).Commands.Add(c);
            return c;
        }

        public Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> Method, Func<bool, T> tester, string key = "", string toolTip = "") where T : class {
            var c = AddCommand(name, icon, Method, key, toolTip);
            c.CanRun = tester;
            c.KEY = key;
            return c;
        }

        /// <summary>
        /// Setting ItemCommand to true stops Exec and EventHandler from running the command when no
        /// ExecuteCommand delegate is set.
        /// </summary>
        public Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> Method, Func<bool, T> tester, bool ItemCommand, string key = "", string toolTip = "") where T : class {
            var c = AddCommand(name, icon, Method, key, toolTip);
            c.ItemCommand = ItemCommand;
            c.KEY = key;
            c.CanRun = tester;
            return c;
        }

        /// <summary>
        /// The toolbar stays visible only if at least one item comes out visible.
        /// </summary>
        public virtual void TestCommands(object obj) {
            bool vis = false;
            foreach (var c in this.Items) {
                // TestControl is called before the OR so every item is tested; with vis first, the
                // OR would short-circuit and skip every item after the first visible one.
                vis = TestControl(c as ToolStripItem, obj) || vis;
            }
            Visible = vis;
        }

        public System.Windows.Forms.TableLayoutSettings Settings {
            get {
                // Null unless LayoutStyle is Table, which is how the grid code below tells the
                // layouts apart.
                return LayoutSettings as System.Windows.Forms.TableLayoutSettings;
            }
        }

        public ToolStripDropDownButton AddDropDownButton(string name, Icon icon, ButtonSize size) {
            // Big buttons use 24-pixel images and normal ones 16-pixel images.
            var bmpSize = size == ButtonSize.Big ? 24 : 16;
            var bmp = BitmapCache.GetBitmap(icon, bmpSize);
            var w = new ToolStripDropDownButton(name, bmp);
            this.Items.Add(w);
            w.ImageScaling = ToolStripItemImageScaling.None;
            w.AutoSize = true;
            if (size == ButtonSize.Big) {
                // Settings is null unless the layout is Table, so these span calls run only in
                // that layout. The spans are set again below once the cell is placed.
                if (Settings != null) {
                    Settings.SetRowSpan(w, 2);
                    Settings.SetColumnSpan(w, 2);
                }
                w.TextImageRelation = TextImageRelation.ImageAboveText;
                w.ImageScaling = ToolStripItemImageScaling.None;
                w.AutoSize = true;
            }

            w.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            w.DropDownDirection = ToolStripDropDownDirection.BelowLeft;

            if (Settings != null) {
                // A big item spans two rows, so if the current column already holds items, it
                // starts at the top of the next column.
                if (size == ButtonSize.Big && CurrentY != 0) {
                    CurrentY = 0;
                    CurrentX++;

                }
                Settings.SetCellPosition(w, new TableLayoutPanelCellPosition(CurrentX, CurrentY));
                // Advance the cursor: a big item takes two columns, while normal items fill rows
                // 0, 1 and 2 of a column before moving on. Three normal items go to (0,0), (0,1)
                // and (0,2), and a fourth to (1,0). A big item added after one normal item at
                // (0,0) lands at (1,0), and the next item starts at column 3.
                if (size == ButtonSize.Big) {
                    CurrentX += 2;
                    CurrentY = 0;
                } else {
                    if (CurrentY >= 2) {
                        CurrentY = 0;
                        CurrentX++;
                    } else
                        CurrentY++;
                }
            }
            if (size == ButtonSize.Big) {
                if (Settings != null) {
                    Settings.SetRowSpan(w, 2);
                    Settings.SetColumnSpan(w, 2);
                }
                w.TextImageRelation = TextImageRelation.ImageAboveText;
                w.ImageScaling = ToolStripItemImageScaling.None;
                w.AutoSize = true;
            }
            return w;
        }

        /// <summary>
        /// Sized builder: it wires EventHandler rather than Exec, so a failed result is reported,
        /// and it records the button as the command's Container. When a parent drop-down is given,
        /// the button goes into that drop-down's list and skips grid placement and big styling.
        /// </summary>
        public virtual Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> Method, string key = "", ButtonSize size = ButtonSize.Normal, ToolStripDropDownButton parent = null) where T : class {
            var t = new ToolStripButton();
            var c = MakeCommand(name, icon, Method, t, key);
            c.KEY = "";
            var bmpSize = size == ButtonSize.Big ? 24 : 16;
            if (icon != null) t.Image = BitmapCache.GetBitmap(icon, bmpSize);
            t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            t.Text = c.Name;
            t.ToolTipText = c.ToolTip;
            t.Click += EventHandler;
            t.Tag = c;
            c.Container = t;
            t.Width = (int)Graphics.FromHwnd(Handle).MeasureString(t.Text, t.Font).Width + 30;
            if (parent != null) {
                parent.DropDownItems.Add(t);
            } else {
                Items.Add(t);
                // Same cursor logic as AddDropDownButton, sharing CurrentX and CurrentY, so
                // drop-downs and buttons interleave in one grid.
                if (Settings != null) {
                    if (size == ButtonSize.Big && CurrentY != 0) {
                        CurrentY = 0;
                        CurrentX++;
                    }
                    Settings.SetCellPosition(t, new TableLayoutPanelCellPosition(CurrentX, CurrentY));
                    if (size == ButtonSize.Big) {
                        CurrentX += 2;
                        CurrentY = 0;
                    } else {
                        if (CurrentY >= 2) {
                            CurrentY = 0;
                            CurrentX++;
                        } else
                            CurrentY++;
                    }

                }
                if (size == ButtonSize.Big) {
                    if (Settings != null) {
                        Settings.SetRowSpan(t, 2);
                        Settings.SetColumnSpan(t, 2);
                    }
                    t.TextImageRelation = TextImageRelation.ImageAboveText;
                    t.ImageScaling = ToolStripItemImageScaling.None;
                    t.AutoSize = true;
                }
            }
            return c;
        }

        /// <summary>
        /// Settings is read without a null check, so this needs the Table layout. The separator
        /// gets a two-row span but no cell position, and the grid cursor does not move.
        /// </summary>
        public void AddSeparator() {
            var b = new ToolStripSeparator();
            Settings.SetRowSpan(b, 2);
            Items.Add(b);
        }

        /// <summary>
        /// r starts as Ok, so an ItemCommand that is skipped shows no message. A failed result,
        /// whether from the command or from ExecuteCommand, is shown as an error box with its
        /// Message.
        /// </summary>
        protected virtual void EventHandler(object sender, EventArgs e) {
            Result r = Result.NewOk();
            ICommand i = (sender as ToolStripButton).Tag as ICommand;
            if (i == null) return;

            if (ExecuteCommand == null) { if (!i.ItemCommand) r = i.Execute(null); } else {
                r = ExecuteCommand(i);
            }
            if (!r.Ok) {
                MsgBox.Go(MsgTipo.Erro, r.Message , MsgBots.Ok);
            }
        }

        public virtual Command<T> AddDialogCommand<T>(string name, Icon icon, Func<DialogResult, T> Method, string key = "", ButtonSize size = ButtonSize.Normal, ToolStripDropDownButton parent = null) where T : class {
            Func<bool, T> v = (p) => { Method(p); return true; };
            var d = this.AddCommand(name, icon, v, key, size, parent);
            d.KEY = key;
            return d;
        }

        /// <summary>
        /// Stores tester as CanRun and visivel as Visivel, then sets KEY last because the builder
        /// clears it.
        /// </summary>
        public Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> Method, Func<bool, T> tester, string key = "", ButtonSize size = ButtonSize.Normal, ToolStripDropDownButton parent = null, Func<bool, T> visivel = null) where T : class {
            Command<T> c = this.AddCommand(name, icon, Method, key, size, parent);
            c.CanRun = tester;
            c.Visivel = visivel;
            c.KEY = key;
            return c;
        }

        public virtual Command<T> AddDialogCommand<T>(string name, Icon icon, Func<DialogResult, T> Method, Func<bool, T> tester, string key = "", ButtonSize size = ButtonSize.Normal, ToolStripDropDownButton parent = null) where T : class {
            Func<bool, T> v = (p) => { Method(p); return true; };
            var d = this.AddCommand(name, icon, v, key, size, parent);
            d.CanRun = tester;
            d.KEY = key;
            return d;
        }

        /// <summary>
        /// Returns whether the item ends up visible. A command item is visible when Available and
        /// CheckVisivel both pass, and Enabled is recomputed only when it is visible, so hidden
        /// items keep their old Enabled. An untagged drop-down button is visible if any child is,
        /// and an untagged menu item is always shown. Anything else, such as a separator, keeps its
        /// Visible value and counts as not visible.
        /// </summary>
        protected bool TestControl(ToolStripItem control, object obj) {
            bool vis = false;
            if (control.Tag is ICommand) {
                vis = (control.Tag as ICommand).Available && (control.Tag as ICommand).CheckVisivel(obj);
                control.Visible = vis;
                if (vis)
                    control.Enabled = (control.Tag as ICommand).CheckCanRun(obj);
            } else if (control is ToolStripDropDownButton) {
                foreach (var c in (control as ToolStripDropDownButton).DropDownItems) {
                    vis = TestControl(c as ToolStripItem, obj) || vis;
                }
                control.Visible = vis;
            } else if (control is ToolStripMenuItem) {
                vis = true;
                control.Visible = true;
            }
            return vis;
        }

        /// <summary>
        /// Creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
