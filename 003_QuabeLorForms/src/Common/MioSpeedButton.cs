/*
 * Subclasses Button only to start at 20×20; the container constructor adds the button to the given
 * container before sizing it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioSpeedButton : System.Windows.Forms.Button
    {
        public MioSpeedButton()
        {
            InitializeComponent();
        }
        public MioSpeedButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.Size = new System.Drawing.Size(20, 20);
        }
    }
}
