using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Progress of an import or export: a bar at Current of Maximum and the lines logged so far.
    /// Add logs a line (its text formatted with the arguments) and moves the bar to the given position;
    /// a negative position leaves the bar where it is.
    /// </summary>
    public class ProcessLogViewer : UserControl
    {
        private readonly ProgressBar progress = new ProgressBar();
        private readonly ListBox lines = new ListBox();

        public ProcessLogViewer()
        {
            progress.Dock = DockStyle.Top;
            lines.Dock = DockStyle.Fill;
            lines.HorizontalScrollbar = true;
            Controls.Add(lines);
            Controls.Add(progress);
        }

        public int Maximum
        {
            get { return progress.Maximum; }
            set { progress.Maximum = value; }
        }

        public int Current
        {
            get { return progress.Value; }
            set { progress.Value = Math.Max(progress.Minimum, Math.Min(value, progress.Maximum)); Application.DoEvents(); }
        }

        public void Add(string text, int position, params object[] args)
        {
            lines.Items.Add(args.Length == 0 ? text : string.Format(text, args));
            lines.TopIndex = lines.Items.Count - 1;
            if (position >= 0)
                Current = position;
            else
                Application.DoEvents();
        }

        public void Error(string text)
        {
            lines.Items.Add(text);
            lines.ForeColor = Color.Red;
        }
    }
}
