/*
 * Represents a separator on the ribbon. It wraps a native item passed to the base class, and all
 * display getters return fixed values while setters discard their arguments, so a separator shows
 * no image or text, reports both show flags false and Standard size, and has no tooltip.
 */
using System;
using System.Windows.Media;
using Teigha.Runtime;
using Teigha.Internal;

namespace Teigha.Windows {
    public class RibbonSeparator : RibbonItem {
        // Constructors
        internal unsafe RibbonSeparator(CFxUIRibbonItem* pImpl) : base(pImpl) { 
        }

        // Overrided methods
        internal override ImageSource GetImage() {
            return null;
        }

        internal override void SetImage(ImageSource image) {
        }

        internal override ImageSource GetLargeImage() {
            return null;
        }

        internal override void SetLargeImage(System.Windows.Media.ImageSource image) {
        }

        internal override bool GetShowImage() {
            return false;
        }

        internal override void SetShowImage(bool showImage) {
        }

        internal override bool GetShowText() {
            return false;
        }

        internal override void SetShowText(bool showText) {
        }

        /// <summary>
        /// Always Standard, since SetRibbonSize stores nothing.
        /// </summary>
        internal override RibbonItemSize GetRibbonSize() {
            return RibbonItemSize.Standard;
        }

        internal override void SetRibbonSize(RibbonItemSize size) {
        }

        internal override string GetText() {
            return null;
        }

        internal override void SetText(String text) {
        }
        
        internal override object GetTooltip() {
            return null;
        }
        
        internal override void SetTooltip(object tooltip) {
        }

        /// <summary>
        /// Returns null, so cloning yields no separator.
        /// </summary>
        internal override object CloneItem() {
            return null;
        }
    }
}
