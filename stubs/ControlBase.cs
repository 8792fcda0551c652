// Stand-in for the base control class of the outside control library, which can't be had here:
// a UserControl with the one member that the menu calls.
namespace Ixtarix.Common.Win
{
    using System.Windows.Forms;

    public class ControlBase : UserControl
    {
        /// <summary>
        /// Shows the message to the user in a modal message box.
        /// </summary>
        public void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }
    }
}
