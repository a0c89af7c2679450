/*
 * Event kinds a drag can report, from its start to its drop.
 */
using System.Windows;

namespace PelreVan {
    public enum DragEventType { DragMove, DragStart, DragComplete, DragDrop, DragOver, DragOut };
}
