/*
 * Starts the app on the monitor where the main window was last saved: it centers a 90% opaque
 * splash on that screen, shows the main form at the splash's top-left corner after a short pause,
 * then closes the splash and runs the message loop on the main form. The main form stays
 * transparent and out of the taskbar until the splash has painted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NC2T
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Screen targetScreen = GetTargetScreenFromSettings();

            // Mostrar splash en el monitor deseado
            var splash = new SplashForm();
            var mainForm = new Form1();

            // Posicionar el main form igual que el splash
            mainForm.Opacity = 0;
            mainForm.ShowInTaskbar = false;
            mainForm.StartPosition = FormStartPosition.Manual;

            splash.StartPosition = FormStartPosition.Manual;
            // Centers within the working area, e.g. Left 1920, Width 1920, splash width 400 gives
            // x = 1920 + 760 = 2680.
            splash.Location = new Point(
                targetScreen.WorkingArea.Left + (targetScreen.WorkingArea.Width - splash.Width) / 2,
                targetScreen.WorkingArea.Top + (targetScreen.WorkingArea.Height - splash.Height) / 2);

            splash.Opacity = 0.9;
            splash.Show();
            // No message loop runs yet, so this lets the splash paint before the blocking sleeps.
            Application.DoEvents();

            // The main form is aligned to the splash's corner, not centered itself; Manual start
            // position keeps this location.
            mainForm.Location = splash.Location;

            System.Threading.Thread.Sleep(500);

            mainForm.ShowInTaskbar = true;
            mainForm.Opacity = 1.0;
            mainForm.Show();

            // Cerrar splash
            System.Threading.Thread.Sleep(200);
            splash.Close();

            Application.Run(mainForm);
        }

        private static Screen GetTargetScreenFromSettings()
        {
            var settings = Properties.Settings.Default;
            Point loc = settings.FormLocation;
            Size size = settings.FormSize;

            Screen targetScreen = Screen.PrimaryScreen;

            foreach (var screen in Screen.AllScreens)
            {
                // The first screen overlapping the saved rectangle wins; if none overlap, the
                // primary screen is kept.
                if (screen.WorkingArea.IntersectsWith(new Rectangle(loc, size)))
                {
                    targetScreen = screen;
                    break;
                }
            }

            return targetScreen;
        }
    }
}
