/*
 * Supplies the fixed text shown on an about page. The version comes from the running assembly as
 * three parts, with a literal fallback when the assembly reports none.
 */
using System;
using System.Reflection;

namespace SelbeTec.ViewModels;

public sealed class AboutViewModel
{
    public string ApplicationName => "Halo PixelBar 控制中心";
    public string Description => "本地控制 Halo PixelBar 的灯光、显示、音量与歌词同步。";
    public string Version => Assembly.GetExecutingAssembly().GetName().Version?.ToString(3) ?? "1.0.1";
    public string Author => "林远";
    public string Device => "花再 Halo PixelBar";
    public Uri GitHubUri => new("https://code.example/linyuan/LannoVel");
}
