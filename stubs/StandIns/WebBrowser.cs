// Stand-in for InternetExplorer.WebBrowser (the Internet Explorer browser control); the program uses
// only the surface of System.Windows.Forms.WebBrowser, so it is that control.
namespace InternetExplorer
{
    public class WebBrowser : System.Windows.Forms.WebBrowser
    {
    }
}
