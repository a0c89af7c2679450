/*
 * Canvas-based control base whose constructor runs the setup hook and then attaches PageLoaded to
 * Loaded; X and Y map to Canvas.Left and Canvas.Top.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelreVan {
    public class UIControlBase : Canvas {
        public Canvas root;

        public UIControlBase() {
            setup();
            Loaded += PageLoaded;
        }

		protected virtual void PageLoaded(object o, RoutedEventArgs e) { }

        /// <summary>
        /// Runs inside the base constructor, before a subclass's own constructor body, so overrides
        /// must not rely on fields that body sets.
        /// </summary>
        protected virtual void setup() { }

        protected Canvas init(string xamlFile) {
            return this;
        }
        
        public double X {
			get { return (double) GetValue(Canvas.LeftProperty); }
            set { SetValue(Canvas.LeftProperty, value); }
        }

        public double Y {
			get { return (double) GetValue(Canvas.TopProperty); }
            set { SetValue(Canvas.TopProperty, value); }
        }
	}
}
