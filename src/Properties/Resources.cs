// Stands in for the Visual Studio generated Resources.Designer.cs (and its Resources.resx), which the
// repository does not contain. The 38 image names the code reads are kept; the pictures themselves are
// lost, so each is a plain 16x16 placeholder made in code: a grey outline, so buttons that show only
// a picture can still be found, except the names that mean a colour (motor and parameter status),
// which are filled with that colour so the screens stay readable.
// Each image is made once and the same instance is returned on every later read.
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace SolvaVex.Properties
{
    internal class Resources
    {
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        private static Bitmap Placeholder(Color colour = default, [CallerMemberName] string name = null)
        {
            lock (images)
            {
                if (!images.TryGetValue(name, out Bitmap image))
                {
                    image = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        if (colour != default)
                            g.Clear(colour);
                        else
                            g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
                    }
                    images[name] = image;
                }
                return image;
            }
        }

        internal static Bitmap add_user1 => Placeholder();
        internal static Bitmap ajax_loader => Placeholder();
        internal static Bitmap bar => Placeholder();
        internal static Bitmap BlackStatus => Placeholder(Color.Black);
        internal static Bitmap communication => Placeholder();
        internal static Bitmap communication2 => Placeholder();
        internal static Bitmap Company_Logo => Placeholder();
        internal static Bitmap device_status => Placeholder();
        internal static Bitmap download2 => Placeholder();
        internal static Bitmap error_icon => Placeholder();
        internal static Bitmap ethernet1 => Placeholder();
        internal static Bitmap fault1 => Placeholder();
        internal static Bitmap fault_table => Placeholder();
        internal static Bitmap graphical => Placeholder();
        internal static Bitmap graphical_icon => Placeholder();
        internal static Bitmap green_status => Placeholder(Color.Green);
        internal static Bitmap GreyStatus => Placeholder(Color.Gray);
        internal static Bitmap icons_play => Placeholder();
        internal static Bitmap led => Placeholder();
        internal static Bitmap MainFormBackground => Placeholder(Color.Transparent);
        internal static Bitmap mcu_config => Placeholder();
        internal static Bitmap no_usb_plug_in => Placeholder();
        internal static Bitmap offline_fault => Placeholder();
        internal static Bitmap offline_mode1 => Placeholder();
        internal static Bitmap online_fault => Placeholder();
        internal static Bitmap online_monitoring_icon => Placeholder();
        internal static Bitmap red_status => Placeholder(Color.Red);
        internal static Bitmap remove_user => Placeholder();
        internal static Bitmap rtc_icon1 => Placeholder();
        internal static Bitmap run => Placeholder();
        internal static Bitmap stop_icon => Placeholder();
        internal static Bitmap tarce_table => Placeholder();
        internal static Bitmap tm_green => Placeholder(Color.Green);
        internal static Bitmap tm_red => Placeholder(Color.Red);
        internal static Bitmap update_user => Placeholder();
        internal static Bitmap usb1 => Placeholder();
        internal static Bitmap user1 => Placeholder();
        internal static Bitmap yes_icon => Placeholder();
    }
}
