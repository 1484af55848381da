/*
 * Represents a ribbon row panel as a RibbonItem that also acts as an item source. Every getter
 * override returns a fixed value and every setter discards its argument, so a row panel always
 * reports no images, no text and no tooltip, both show flags false and Standard size, whatever
 * callers assign.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using Teigha.Internal;
using Teigha.Runtime;
using System.Windows.Media;

namespace Teigha.Windows
{
    public class RibbonRowPanel : RibbonItem, IRibbonItemSource {
        // Constructors
        public RibbonRowPanel() { }

        internal unsafe RibbonRowPanel(CFxUIRibbonRowPanel* pRibbonRowPanel)
        { }

        // Properties
        public RibbonItemCollection Items {
            get {
                return null;
            }
        }

        // Overrided methods
        internal override ImageSource GetImage() {
            return null;
        }

        internal override void SetImage(ImageSource image) { }

        internal override ImageSource GetLargeImage() {
            return null;
        }

        internal override void SetLargeImage(ImageSource image) { }

        internal override bool GetShowImage() {
            return false;
        }

        internal override void SetShowImage(bool showImage) { }

        internal override bool GetShowText() {
            return false;
        }

        internal override void SetShowText(bool showText) { }

        /// <summary>
        /// Fixed at Standard; a preceding SetRibbonSize call does not change it.
        /// </summary>
        internal override RibbonItemSize GetRibbonSize() {
            return RibbonItemSize.Standard;
        }

        internal override void SetRibbonSize(RibbonItemSize size) { }

        internal override string GetText() {
            return null;
        }

        internal override void SetText(String text) { }
        
        internal override object GetTooltip() {
            return null;
        }
        
        internal override void SetTooltip(object tooltip) {
        }

        /// <summary>
        /// Returns null rather than a copy.
        /// </summary>
        internal override object CloneItem() {
            return null;
        }
    }
}
