using System;
using System.IO;
using System.Windows;
using TORNEVAN.Splashscreen;

namespace Example {
    public static class Program {
        /// <summary>
        /// WPF windows must be created on a single-threaded apartment thread, so Main has to run as
        /// STA.
        /// </summary>
        [STAThread]
        public static void Main(string[] args) {
            // Shows the given image, or an empty splash when no path is given
            Splash splash = args.Length > 0 ? new Splash(File.ReadAllBytes(args[0])) : new Splash();
            // Closes the splash once it is drawn; Closing holds it for its 2 seconds
            splash.ContentRendered += (sender, e) => splash.Close();
            new Application().Run(splash);
        }
    }
}
