/*
 * Code-behind that gives the page a new AboutViewModel as its binding source.
 */
using SelbeTec.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace SelbeTec.Views;

public sealed partial class AboutPage : Page
{
    public AboutPage()
    {
        InitializeComponent();
        DataContext = new AboutViewModel();
    }
}
