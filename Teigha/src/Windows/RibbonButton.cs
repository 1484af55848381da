/*
 * Holds a ribbon button's text, images, size and show flags in fields and keeps its displayed
 * style in step: the size and show-flag setters write their field first and then call
 * UpdateButtonStyle, which therefore sees the new value. Orientation always reads Horizontal and
 * ignores assignments.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Teigha.Windows;
using Teigha.Runtime;
using Utility;
namespace Teigha.Windows
{
    public partial class RibbonButton : RibbonCommandItem, IRibbonTextProperties
    {
        internal string m_Text;
        internal ImageSource m_Image;
        internal ImageSource m_LargeImage;
        internal RibbonItemSize m_Size;
        internal bool m_bShowText;
        internal bool m_bShowImage;
        
        /// <summary>
        /// Wraps a native ribbon item; the pointer goes straight to the base class.
        /// </summary>
        internal unsafe RibbonButton(CFxUIRibbonItem* pImpl)
            : base(pImpl)
        {}
        
        public Orientation Orientation
        {
            get
            {
                return Orientation.Horizontal;
            }
            set
            {}
        }
        
        internal override void SetShowImage(bool showImage)
        {
            this.m_bShowImage = showImage;
            this.UpdateButtonStyle();
        }
        
        internal override void SetShowText(bool showText)
        {
            this.m_bShowText = showText;
            this.UpdateButtonStyle();
        }
        
        /// <summary>
        /// Returns the stored size, which SetRibbonSize updates.
        /// </summary>
        internal override RibbonItemSize GetRibbonSize()
        {
            return this.m_Size;
        }
        
        internal override void SetRibbonSize(RibbonItemSize size)
        {
            this.m_Size = size;
            this.UpdateButtonStyle();
        }

        internal override object GetTooltip()
        {
            return null;
        }
        
        internal override void SetTooltip(object tooltip)
        {
        }

        internal override object CloneItem()
        {
            return null;
        }
    }
}
