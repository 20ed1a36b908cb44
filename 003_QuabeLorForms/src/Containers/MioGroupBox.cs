using System.Windows.Forms;

namespace QuabeLor.Forms.Containers
{
    /// <summary>
    /// GroupBox dos ecrãs antigos; com DoNotTranslate o título não passa pelo tradutor.
    /// </summary>
    public class MioGroupBox : GroupBox
    {
        public bool DoNotTranslate { get; set; }
    }
}
