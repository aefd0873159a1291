using System.Windows;
using System.Windows.Controls;

namespace PelviRen
{
    /// <summary>
    /// Shows a message to the user with a button that closes the window
    /// </summary>
    public partial class frmAlertWPF : Window
    {

        public frmAlertWPF()
        {
            InitializeComponent();
        }
        public void frmAlert(string prompt)
        {
            // Sets the text of the Run inside the message TextBlock, so wrapping follows the
            // TextBlock.
            RunMessage.Text = prompt;
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // The OK button only closes the window; no result value is set.
            this.Close();
        }
    }
}
