// Stand-in for the skin image library, which can't be had here: each image the menu assigns is a
// plain fill at the designer's size of the box that shows it. The G set and Menu_C1 have fills of
// their own, so that the skin SoftType picks can be seen.
namespace ERPRes.Properties
{
    using System.Drawing;

    public class Resources
    {
        private static readonly Color Logo = Color.FromArgb(30, 60, 120);
        private static readonly Color Banner = Color.FromArgb(50, 90, 160);
        private static readonly Color Bar = Color.FromArgb(90, 130, 200);
        private static readonly Color Cap = Color.FromArgb(70, 110, 180);
        private static readonly Color GLogo = Color.FromArgb(20, 90, 40);
        private static readonly Color GBanner = Color.FromArgb(40, 130, 60);
        private static readonly Color GBar = Color.FromArgb(110, 180, 110);
        private static readonly Color GCap = Color.FromArgb(80, 160, 90);

        public static Bitmap Menu_1 { get { return Fill(319, 62, Logo); } }
        public static Bitmap Menu_2 { get { return Fill(410, 63, Banner); } }
        public static Bitmap Menu_3 { get { return Fill(212, 62, Banner); } }
        public static Bitmap Menu_4 { get { return Fill(52, 483, Logo); } }
        public static Bitmap Menu_6 { get { return Fill(64, 36, Cap); } }
        public static Bitmap Menu_7 { get { return Fill(78, 36, Cap); } }
        public static Bitmap Menu_8 { get { return Fill(329, 36, Bar); } }
        public static Bitmap Menu_9 { get { return Fill(352, 36, Bar); } }
        public static Bitmap Menu_C1 { get { return Fill(319, 62, Color.FromArgb(130, 30, 30)); } }
        public static Bitmap Menu_G1 { get { return Fill(319, 62, GLogo); } }
        public static Bitmap Menu_G2 { get { return Fill(410, 63, GBanner); } }
        public static Bitmap Menu_G3 { get { return Fill(212, 62, GBanner); } }
        public static Bitmap Menu_G4 { get { return Fill(52, 483, GLogo); } }
        public static Bitmap Menu_G6 { get { return Fill(64, 36, GCap); } }
        public static Bitmap Menu_G7 { get { return Fill(78, 36, GCap); } }
        public static Bitmap Menu_G8 { get { return Fill(329, 36, GBar); } }
        public static Bitmap Menu_G9 { get { return Fill(352, 36, GBar); } }

        private static Bitmap Fill(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }
            return bitmap;
        }
    }
}
