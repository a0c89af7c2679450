/*
 * Loads this control's visual tree from a XAML resource given by a relative URI each time an
 * instance is constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace PelreVan.Controls {
    public class DividedBox : Control {
        public DividedBox() {
            Application.LoadComponent(this, new Uri("PelreVan.Controls.DividedBox.xaml", UriKind.Relative));
        }
    }
}
