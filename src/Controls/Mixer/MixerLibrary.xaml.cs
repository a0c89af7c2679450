/*
 * Library panel of mixer assets: Items gathers the MixerAsset children of Content, and Init makes
 * each one draggable within the mixer's layout root, with the library background and video track
 * as drop targets.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace PelreVan.Controls.Mixer {
    public partial class MixerLibrary : UserControl {
        public MixerLibrary() {
            InitializeComponent();
        }

        public void Init() {
            DragInfo di;
            foreach (MixerAsset asset in Items) {
                // Dereferences Mixer.Instance, so Init must run only after the mixer instance
                // exists.
                di = DragUtil.MakeDraggable(asset, Mixer.Instance.LayoutRoot);
                di.Targets.AddUnique(LibraryBackground);
                di.Targets.AddUnique(Mixer.Instance.VideoTrack);
                asset.Drag = di;
            }
        }

        public List<MixerAsset> Items {
            get {
                // Builds a new list on every read, so the caller's changes don't touch Content's
                // children; children that are not MixerAsset are skipped.
                List<MixerAsset> r = new List<MixerAsset>();
                foreach (FrameworkElement c in Content.Children) {
                    if (c is MixerAsset) r.Add(c as MixerAsset);
                }
                return r;
            }
        }
    }
}
