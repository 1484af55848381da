namespace Teigha.Windows
{
    public partial class RibbonSplitButton
    {
        // The drop-down arrow sits beside the text, so it is shown with it.
        internal bool m_bArrowShown;

        internal void UpdateSplitButtonStyle()
        {
            this.UpdateButtonStyle();
            this.m_bArrowShown = this.m_bTextShown;
        }
    }
}
