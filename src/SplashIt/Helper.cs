using System.IO;
using System.Windows.Media.Imaging;

namespace Helper {
    public static class Helper {
        // Decodes the image bytes into a BitmapImage, or null when there are none
        public static BitmapImage byteToBitmapImage(byte[] bytes) {
            if (bytes == null) {
                return null;
            }

            using (MemoryStream stream = new MemoryStream(bytes)) {
                BitmapImage bitmap = new BitmapImage();
                // CacheOption and StreamSource only take effect when set between BeginInit and
                // EndInit.
                bitmap.BeginInit();
                // Reads the whole image before the stream is closed
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                // With OnLoad, decoding happens here, so invalid image data throws from this call.
                bitmap.EndInit();
                return bitmap;
            }
        }
    }
}
