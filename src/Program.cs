/*
 * Runs a WPF application whose single window shows a new Mixer.
 */
using System;
using System.Windows;

namespace PelreVan {
    static class Program {
        [STAThread]
        static void Main() {
            new Application().Run(new Window { Content = new Controls.Mixer.Mixer() });
        }
    }
}
