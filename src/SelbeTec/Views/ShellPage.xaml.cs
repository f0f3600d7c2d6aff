/*
 * Hosts the navigation frame: one ShellViewModel lives as long as the page, and its Session is
 * passed to every content page as the navigation parameter. Once loaded it initializes that
 * session and then shows the home page; after that, each navigation item's string tag is mapped to
 * a page type and the header texts.
 */
using SelbeTec.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace SelbeTec.Views;

public sealed partial class ShellPage : Page
{
    public ShellViewModel ViewModel { get; } = new();

    public ShellPage()
    {
        InitializeComponent();
        DataContext = ViewModel;
        Loaded += ShellPage_Loaded;
    }

    private async void ShellPage_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        await ViewModel.Session.InitializeAsync();
        // Home is shown only if nothing is in the frame yet, so a page already opened while the
        // session was initializing is kept.
        if (ContentFrame.Content == null)
            NavigateTo("home");
    }

    private void Navigation_SelectionChanged(
        NavigationView sender, NavigationViewSelectionChangedEventArgs args)
    {
        if (args.SelectedItem is NavigationViewItem item && item.Tag is string key)
            NavigateTo(key);
    }

    private void NavigateTo(string page)
    {
        // Any tag not matched below, "home" included, falls back to HomePage.
        var (type, title, subtitle) = page switch
        {
            "lyrics" => (typeof(LyricsPage), "歌词同步", "网易云音乐实时显示"),
            "lighting" => (typeof(AmbientLightPage), "氛围灯", "色彩、灯效与亮度"),
            "pixel" => (typeof(PixelScreenPage), "像素屏", "图样与文本显示"),
            "settings" => (typeof(DeviceSettingsPage), "设备设置", "Halo PixelBar 设备信息"),
            "about" => (typeof(AboutPage), "关于", "应用与设备信息"),
            _ => (typeof(HomePage), "Halo PixelBar", "设备控制中心")
        };
        PageTitle.Text = title;
        PageSubtitle.Text = subtitle;
        // Navigating only when the type differs keeps the page already shown and its view model;
        // the header texts are still updated.
        if (ContentFrame.CurrentSourcePageType != type)
            ContentFrame.Navigate(type, ViewModel.Session);
    }
}
