/*
 * Overrides the text-visibility and size setters of the list button so each writes the inherited
 * field and then refreshes through UpdateSplitButtonStyle, replacing the plain button's style
 * refresh.
 */
using System.Windows;
using System.Windows.Controls;
using System.Drawing.Imaging;
using Teigha.Internal;
using Teigha.Runtime;
using Utility;

namespace Teigha.Windows
{
    public partial class RibbonSplitButton : RibbonListButton
    {
        internal override void SetShowText(bool showText)
        {
            this.m_bShowText = showText;
            this.UpdateSplitButtonStyle();
        }

        internal override RibbonItemSize GetRibbonSize()
        {
            return this.m_Size;
        }

        internal override void SetRibbonSize(RibbonItemSize s)
        {
            m_Size = s;
            UpdateSplitButtonStyle();
        }        
    }
}
