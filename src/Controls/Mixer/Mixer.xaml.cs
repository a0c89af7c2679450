/*
 * Hosts the mixer view: sets the static Instance, loads the markup, then calls Library.Init.
 */
using System.Windows.Controls;

namespace PelreVan.Controls.Mixer {
    public partial class Mixer : UserControl {
        public static Mixer Instance;

        public Mixer() {
            Instance = this;
            InitializeComponent();
            Library.Init();
        }
    }
}
