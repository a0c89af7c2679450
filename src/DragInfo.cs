/*
 * Moves an element by a render transform while the pointer drags it over a root element, and
 * reports each phase through Changed. Press records the pointer and the current offset and
 * captures the mouse. Move adds the pointer's travel to that offset and tracks the target under
 * the pointer. Release keeps the position over a target or restores the recorded offset.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PelreVan {
    /// <summary>
    /// A draggable element: it follows the pointer over Root while the left button is held, stays
    /// where it is released over one of Targets and goes back to where the drag started elsewhere.
    /// </summary>
    public class DragInfo {
        public readonly FrameworkElement Element, Root;
        public readonly List<FrameworkElement> Targets = new List<FrameworkElement>();
        /// <summary>
        /// The target under the pointer, or null.
        /// </summary>
        public FrameworkElement Target;
        public event Action<DragInfo, DragEventType> Changed;

        /// <summary>
        /// A render transform shifts only where the element is drawn, so layout and the parent
        /// panel are left unchanged.
        /// </summary>
        readonly TranslateTransform offset = new TranslateTransform();
        Point start, origin;

        public DragInfo(FrameworkElement element, FrameworkElement root) {
            Element = element;
            Root = root;
            element.RenderTransform = offset;
            element.MouseLeftButtonDown += Press;
            element.MouseMove += Move;
            element.MouseLeftButtonUp += Release;
        }

        void Press(object o, MouseButtonEventArgs e) {
            start = e.GetPosition(Root);
            origin = new Point(offset.X, offset.Y);
            Target = null;
            // Z-index 1 draws the element above siblings at the default 0 while it moves, and
            // Release sets it back to 0.
            Panel.SetZIndex(Element, 1);
            // Capture keeps Move and Release arriving after the pointer leaves the element, and
            // both ignore events without it.
            Element.CaptureMouse();
            Raise(DragEventType.DragStart);
        }

        void Move(object o, MouseEventArgs e) {
            if (!Element.IsMouseCaptured) return;
            Point p = e.GetPosition(Root);
            // For example, with origin 10, a press at 100 and the pointer now at 130, the offset
            // becomes 40.
            offset.X = origin.X + p.X - start.X;
            offset.Y = origin.Y + p.Y - start.Y;
            Raise(DragEventType.DragMove);
            FrameworkElement over = TargetAt(e);
            if (over == Target) return;
            if (Target != null) Raise(DragEventType.DragOut);
            Target = over;
            if (Target != null) Raise(DragEventType.DragOver);
        }

        void Release(object o, MouseButtonEventArgs e) {
            if (!Element.IsMouseCaptured) return;
            Element.ReleaseMouseCapture();
            Panel.SetZIndex(Element, 0);
            Target = TargetAt(e);
            if (Target != null) Raise(DragEventType.DragDrop);
            else {
                offset.X = origin.X;
                offset.Y = origin.Y;
            }
            Raise(DragEventType.DragComplete);
        }

        FrameworkElement TargetAt(MouseEventArgs e) {
            foreach (FrameworkElement t in Targets) {
                // GetPosition(t) gives the pointer in t's own coordinates, so it is tested against
                // t's rendered size, and the first match in list order wins.
                if (new Rect(t.RenderSize).Contains(e.GetPosition(t))) return t;
            }
            return null;
        }

        void Raise(DragEventType type) {
            if (Changed != null) Changed(this, type);
        }
    }
}
