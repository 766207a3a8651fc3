namespace Agilent.LCDrivers.RapidControl.CEUI
{
  using System.Windows.Controls;

  /// <summary>
  /// The members a XAML build generates for the view; the view has no markup, so its element tree
  /// is built here.
  /// </summary>
  public partial class TrayUI_WPF
  {
    private WrapPanel vialPanel;
    private StackPanel legendPanel;
    private bool _contentLoaded;

    public void InitializeComponent()
    {
      if (_contentLoaded)
      {
        return;
      }
      _contentLoaded = true;
      vialPanel = new WrapPanel();
      legendPanel = new StackPanel();
      var root = new DockPanel();
      DockPanel.SetDock(legendPanel, Dock.Bottom);
      root.Children.Add(legendPanel);
      root.Children.Add(new ScrollViewer { Content = vialPanel });
      Content = root;
    }
  }
}
