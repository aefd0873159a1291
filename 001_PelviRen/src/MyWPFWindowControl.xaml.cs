/*
 * A WPF window that binds to itself and keeps a shared static instance, which getInstance returns
 * or creates when absent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Autodesk.AutoCAD.Windows;

namespace PelviRen
{
    /// <summary>
    /// MyWPFWindowControl.xaml 的交互逻辑
    /// </summary>
    public partial class MyWPFWindowControl : System.Windows.Window
    {
        public static MyWPFWindowControl View { get; set; }
        private WindowViewModel clrViewModel = new WindowViewModel();

        public MyWPFWindowControl()
        {
            // Bindings resolve against the window, reaching the view model through
            // WindowDataContext.
            this.DataContext = this;

            InitializeComponent();

            // The first window built is kept; later ones don't replace it.
            if (View == null)
                View = this;
        }
        public static MyWPFWindowControl getInstance()
        {
            if (View == null)
                View = new MyWPFWindowControl();
            return View;
        }

        public WindowViewModel WindowDataContext
        {
            get { return clrViewModel; }
        }
    }
}
