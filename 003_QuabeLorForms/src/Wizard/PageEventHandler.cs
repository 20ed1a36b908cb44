/*
 * Signature for page events, passing the sender and a PageEventArgs.
 */
namespace QuabeLor.Forms.Wizard
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
