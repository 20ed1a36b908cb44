/*
 * A borderless, topmost popup shows a title and a message, with a progress bar that fills over a
 * given number of seconds before the popup closes itself. The constructor turns seconds into 100
 * ms ticks and the Shown event starts the timer. Each tick advances count until it reaches time.
 * Run shows the form non-modally and pumps messages until then.
 */
using System;
using System.Windows.Forms;


namespace QuabeLor.Forms.Msgboxs
{
    public partial class FormMBTime : Form
    {
        private int count;
        private int time;
        private Timer timerProgress;
        public FormMBTime()
        {
            InitializeComponent();

        }
        public FormMBTime(string title, string msg, int time)
            : this()
        {
            lTitle.Text = title;
            lMsg.Text = msg;
            

            timerProgress = new Timer();
            timerProgress.Interval = 100;
            timerProgress.Tick += new EventHandler(timerProgress_Tick);

            // A zero or negative time falls back to 5 seconds, which at ten ticks per second gives
            // time = 50.
            if (time <= 0)time = 5;
            this.time = time*10;
            count = 0;
            Shown += new EventHandler(MsgboxTime_Shown);
            FormClosing += new FormClosingEventHandler(FormMBTime_FormClosing);
        }

        void FormMBTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

       

        private void MsgboxTime_Shown(object sender, EventArgs e)
        {
            timerProgress.Enabled = true;
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            
            timerProgress.Enabled = false;
            count++;
            // Percentage done: count 25 of time 50 gives 50. Count stops at time, so the value
            // stays within the bar's default 0..100 range.
            pBar.Value = ((100*count) /time);

            Application.DoEvents();
            timerProgress.Enabled = (count < time);
            if (count >= time)
            {
                // Closes this window only.
                Close();
            }
        }

        

       

        public static bool Run(string title, string msg, int time)
        {
            FormMBTime f = new FormMBTime(title, msg, time);
            f.Show();
            // Returns only after the final tick, because count is shared with the timer handler.
            while (f.count < f.time)
                Application.DoEvents();
            return false;

            
        }
    }
}
