using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Timers;
using Helper;

namespace TORNEVAN.Splashscreen {
    /// <summary>
    /// Interaction logic for Splash.xaml
    /// </summary>
    public partial class Splash : Window {
        private byte[] image;
        System.Timers.Timer timer;
        /// <summary>
        /// Volatile because the timer's thread-pool thread writes it while the closing loop reads
        /// it.
        /// </summary>
        volatile bool closable = false;

        public Splash(byte[] splashImage) {
            image = splashImage;
            InitializeComponent();

            windowInit();
        }

        public Splash()
        {
            InitializeComponent();

            windowInit();
        }

        private void windowInit() {
            // WPF only accepts this before the window is shown.
            AllowsTransparency = true;
            // Sets the startup Location
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        private void Splash1_Loaded(object sender, RoutedEventArgs e) {
            // Creates the Image Brush
            ImageBrush ib = new ImageBrush();
            // sets the Splash image as the brushes Source
            ib.ImageSource = Helper.Helper.byteToBitmapImage(image);
            // Sets the Background Brush to the ImageBrush with the Splash image as his Source            
            this.Background = ib;

            // Creates a display Time for the Splashscreen
            timer = new System.Timers.Timer(2000);

            // Elapsed runs on a thread-pool thread, so the handler only sets the flag.
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Start();
        }

        void timer_Elapsed(object sender, ElapsedEventArgs e) {
            // Sets the closable
            closable = true;

            // Disposes the timer
            timer.Dispose();
        }

        /// <summary>
        /// Spins until the timer fires, so the splash stays up at least two seconds after Loaded
        /// however early Close is called.
        /// </summary>
        private void Splash1_Closing(object sender, CancelEventArgs e) {
            do {
            } while (!closable);
        }
    }
}
