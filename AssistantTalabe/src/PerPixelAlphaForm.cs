using System.Drawing;
using System.Windows.Forms;

namespace AssistantTalabe
{
    /// <summary>A borderless form whose face is the bitmap given to SetBitmap.</summary>
    public class PerPixelAlphaForm : Form
    {
        private const int WS_EX_DLGMODALFRAME = 0x1;

        public PerPixelAlphaForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// The bitmap is the whole window: no frame, even the dialog frame that ShowIcon = false
        /// asks for (Mono draws it around a borderless form).
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle &= ~WS_EX_DLGMODALFRAME;
                return createParams;
            }
        }

        public void SetBitmap(Bitmap bitmap)
        {
            BackgroundImage = bitmap;
            BackgroundImageLayout = ImageLayout.None;
            Size = bitmap.Size;
        }
    }
}
