namespace SmartTilePanelDemo
{
    public partial class App : System.Windows.Application
    {
    }
}
