using System.Windows.Media;

namespace Teigha.Windows
{
    /// <summary>
    /// The part of RibbonButton that keeps its display values and its look.
    /// </summary>
    public partial class RibbonButton
    {
        // The look worked out from the display values: what the button shows.
        internal bool m_bTextShown;
        internal bool m_bImageShown;

        public unsafe RibbonButton()
            : base(null)
        {
            this.UpdateButtonStyle();
        }

        internal override ImageSource GetImage()
        {
            return this.m_Image;
        }

        internal override void SetImage(ImageSource image)
        {
            this.m_Image = image;
            this.UpdateButtonStyle();
        }

        internal override ImageSource GetLargeImage()
        {
            return this.m_LargeImage;
        }

        internal override void SetLargeImage(ImageSource image)
        {
            this.m_LargeImage = image;
            this.UpdateButtonStyle();
        }

        internal override bool GetShowImage()
        {
            return this.m_bShowImage;
        }

        internal override bool GetShowText()
        {
            return this.m_bShowText;
        }

        internal override string GetText()
        {
            return this.m_Text;
        }

        internal override void SetText(string text)
        {
            this.m_Text = text;
            this.UpdateButtonStyle();
        }

        /// <summary>
        /// Shows the image of the button's size when it is asked for and present; a button that
        /// shows no image shows its text, so it is never blank.
        /// </summary>
        internal void UpdateButtonStyle()
        {
            ImageSource image = this.m_Size == RibbonItemSize.Standard ? this.m_Image : this.m_LargeImage;
            this.m_bImageShown = this.m_bShowImage && image != null;
            this.m_bTextShown = this.m_bShowText || !this.m_bImageShown;
        }
    }
}
