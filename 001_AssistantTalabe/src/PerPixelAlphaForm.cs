using System.Drawing;
using System.Windows.Forms;

namespace AssistantTalabe
{
    /// <summary>A borderless form whose face is the bitmap given to SetBitmap.</summary>
    public class PerPixelAlphaForm : Form
    {
        public PerPixelAlphaForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        public void SetBitmap(Bitmap bitmap)
        {
            BackgroundImage = bitmap;
            BackgroundImageLayout = ImageLayout.None;
            Size = bitmap.Size;
        }
    }
}
