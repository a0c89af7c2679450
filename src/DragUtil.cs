using System.Collections.Generic;
using System.Windows;

namespace PelreVan {
    public static class DragUtil {
        static readonly Dictionary<FrameworkElement, DragInfo> infos = new Dictionary<FrameworkElement, DragInfo>();

        /// <summary>
        /// Makes element draggable over root; an element that already is keeps its one DragInfo.
        /// </summary>
        public static DragInfo MakeDraggable(FrameworkElement element, FrameworkElement root) {
            DragInfo info;
            if (!infos.TryGetValue(element, out info)) infos[element] = info = new DragInfo(element, root);
            return info;
        }

        public static void AddUnique<T>(this List<T> list, T item) {
            if (!list.Contains(item)) list.Add(item);
        }
    }
}
