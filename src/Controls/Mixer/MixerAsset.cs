using System.Windows;
using System.Windows.Media;

namespace PelreVan.Controls.Mixer {
    /// <summary>
    /// A library item, shown in the WPF colour that its Name names.
    /// </summary>
    public class MixerAsset : UIControlBase {
        public DragInfo Drag;

        protected override void setup() {
            Width = 80;
            Height = 60;
            Margin = new Thickness(4);
        }

        protected override void PageLoaded(object o, RoutedEventArgs e) {
            Background = (Brush) new BrushConverter().ConvertFromString(Name);
        }
    }
}
