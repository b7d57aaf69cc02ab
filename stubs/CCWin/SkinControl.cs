// Stand-in for the CCWin skin control library (not served by any registry): plain Windows Forms
// controls with the members the program sets.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public enum ArtTextStyle
    {
        None,
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
        // PictureBox.Load does not take '\' paths under Mono, so they are turned into the
        // platform's separator first.
        public new void Load(string url)
        {
            base.Load(url.Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
