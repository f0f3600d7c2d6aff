/*
 * Code-behind that wraps the session passed in navigation in a new LyricsViewModel on each
 * arrival, forwards the listening button to that session and disposes the view model when the page
 * is left.
 */
using SelbeTec.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace SelbeTec.Views;

public sealed partial class LyricsPage : Page
{
    public LyricsViewModel? ViewModel { get; private set; }

    public LyricsPage()
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // The cast throws unless e.Parameter is a PixelBarSessionViewModel.
        ViewModel = new LyricsViewModel((PixelBarSessionViewModel)e.Parameter);
        DataContext = ViewModel;
    }

    private async void ToggleListening_Click(object sender, RoutedEventArgs e)
    {
        // Listening belongs to the shared session, so it starts or stops for every page at once.
        await ViewModel!.Session.ToggleListeningAsync();
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        // Disposes only this page's view model, not the session behind it.
        ViewModel!.Dispose();
        base.OnNavigatedFrom(e);
    }
}
