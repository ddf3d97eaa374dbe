using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Top_Player.Tests
{
    /// <summary>
    /// Folders of small mp3 files and pictures that the tests make for themselves.
    /// </summary>
    static class Music
    {
        public static string Folder(params string[] parts)
        {
            string path = Path.Combine(Path.GetTempPath(), "top-player-tests", Guid.NewGuid().ToString("N"), Path.Combine(parts));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Three silent MPEG-1 layer III frames, tagged when a title is given.
        /// </summary>
        public static string Song(string folder, string name, string title = null, string artist = null, string album = null)
        {
            string path = Path.Combine(folder, name);
            using (FileStream file = File.Create(path))
            {
                for (int frame = 0; frame < 3; frame++)
                {
                    file.Write(new byte[] { 0xFF, 0xFB, 0x90, 0x00 }, 0, 4);
                    file.Write(new byte[413], 0, 413);
                }
            }
            if (title != null)
            {
                using (TagLib.File tagged = TagLib.File.Create(path))
                {
                    tagged.Tag.Title = title;
                    tagged.Tag.Performers = artist == null ? new string[0] : new[] { artist };
                    tagged.Tag.Album = album;
                    tagged.Save();
                }
            }
            return path;
        }

        public static string Picture(string folder, string name, Color color, int width = 4, int height = 4)
        {
            string path = Path.Combine(folder, name);
            using (Bitmap picture = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(picture))
                    g.Clear(color);
                picture.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// Whether the middle of a picture shown by the program has about that colour.
        /// </summary>
        public static bool Shows(Image image, Color color)
        {
            Color c = ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
            return Math.Abs(c.R - color.R) + Math.Abs(c.G - color.G) + Math.Abs(c.B - color.B) < 60;
        }
    }
}
