namespace PelreVan.Controls {
    /// <summary>
    /// WPF's own WrapPanel, under the name that the markup uses.
    /// </summary>
    public class WrapPanel : System.Windows.Controls.WrapPanel { }
}
