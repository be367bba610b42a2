/*
 * Three credits windows (English, German and Turkish) share the same behaviour through the
 * System32 interop helpers. In OnLoaded, each one clears the system-menu bit from its native
 * window style, which hides the title-bar menu and close button. Exit then closes the window. The
 * style change needs a real native handle, so it runs at load time and not in the constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace Point_Calculator
{
    /// <summary>
    /// Logica di interazione per CreditsEnglish.xaml
    /// </summary>
    public partial class CreditsEnglish : Window
    {
        public CreditsEnglish()
        {
            InitializeComponent();
        }

        void OnLoaded(object s, RoutedEventArgs e)
        {
            var hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            // Reads the current style bits and clears only WS_SYSMENU, leaving every other style
            // bit unchanged before writing the value back.
            var value = System32.GetWindowLong(hwnd, System32.GWL_STYLE) & ~System32.WS_SYSMENU;
            System32.SetWindowLong(hwnd, System32.GWL_STYLE, value);
        }
        /// <summary>
        /// With the system menu removed, the title bar offers no close button, so this handler is
        /// how the window closes.
        /// </summary>
        void Exit(object s, RoutedEventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Logica di interazione per CreditsGerman.xaml
    /// </summary>
    public partial class CreditsGerman : Window
    {
        public CreditsGerman()
        {
            InitializeComponent();
        }

        void OnLoaded(object s, RoutedEventArgs e)
        {
            var hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            // Same style change as in CreditsEnglish.
            var value = System32.GetWindowLong(hwnd, System32.GWL_STYLE) & ~System32.WS_SYSMENU;
            System32.SetWindowLong(hwnd, System32.GWL_STYLE, value);
        }
        void Exit(object s, RoutedEventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Logica di interazione per CreditsTurkish.xaml
    /// </summary>
    public partial class CreditsTurkish : Window
    {
        public CreditsTurkish()
        {
            InitializeComponent();
        }

        void OnLoaded(object s, RoutedEventArgs e)
        {
            var hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            // Same style change as in CreditsEnglish.
            var value = System32.GetWindowLong(hwnd, System32.GWL_STYLE) & ~System32.WS_SYSMENU;
            System32.SetWindowLong(hwnd, System32.GWL_STYLE, value);
        }
        void Exit(object s, RoutedEventArgs e)
        {
            this.Close();
        }
    }

    public class System32
    {
        /// <summary>
        /// Index that makes GetWindowLong and SetWindowLong read or write the window style.
        /// </summary>
        public const int GWL_STYLE = -16;
        /// <summary>
        /// Win32 style bit for the system menu.
        /// </summary>
        public const int WS_SYSMENU = 0x00080000;
        [DllImport("user32.dll", SetLastError = true)]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    }
}
