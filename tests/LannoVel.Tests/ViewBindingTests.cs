/*
 * For each page, finds the view model type by naming convention and loads the page's XAML and
 * code-behind from the source tree. It then walks the XAML element tree, counting bindings and
 * collecting every mismatch, so one failing assertion lists them all. The binding context switches
 * to an item type when the walk enters a DataTemplate, and that item type comes from an
 * ItemsSource binding on an enclosing element.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace LannoVel.Tests;

/// <summary>
/// The XAML compiler runs only on Windows, so each page's view is checked here instead: it must be
/// well-formed, every {Binding} path must name a public member of the page's view model (or of the
/// item type inside a DataTemplate), a TwoWay binding needs a public setter, and each event
/// handler must be written in the code-behind.
/// </summary>
public partial class ViewBindingTests
{
    /// <summary>
    /// The whole attribute value must be one binding. For "{Binding Path=Title, Mode=TwoWay}", the
    /// path is "Title" and the rest is ", Mode=TwoWay". A bare "{Binding}" gives an empty path.
    /// </summary>
    [GeneratedRegex(@"^\{Binding\s*(?:Path=)?(?<path>[\w.]*)(?<rest>[^}]*)\}$")]
    private static partial Regex BindingPattern();

    /// <summary>
    /// Only these attribute names are treated as event handlers that need code-behind methods.
    /// </summary>
    private static readonly string[] EventAttributes = ["Click", "SelectionChanged"];

    private static string ViewsDirectory()
    {
        // Climbs from the test output folder until an ancestor has src/SelbeTec. If none has it,
        // Parent becomes null and the loop throws.
        var directory = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(directory.FullName, "src", "SelbeTec"))) directory = directory.Parent!;
        return Path.Combine(directory.FullName, "src", "SelbeTec", "Views");
    }

    [Theory]
    [InlineData("Home")]
    [InlineData("Lyrics")]
    [InlineData("AmbientLight")]
    [InlineData("PixelScreen")]
    [InlineData("DeviceSettings")]
    [InlineData("About")]
    public void PageBindings_NameMembersOfItsViewModel(string page)
    {
        // AboutViewModel only locates the assembly, and throwOnError makes a missing view model
        // fail the test.
        var viewModel = typeof(SelbeTec.ViewModels.AboutViewModel).Assembly.GetType($"SelbeTec.ViewModels.{page}ViewModel", throwOnError: true)!;
        var xaml = XDocument.Load(Path.Combine(ViewsDirectory(), $"{page}Page.xaml"));
        var codeBehind = File.ReadAllText(Path.Combine(ViewsDirectory(), $"{page}Page.xaml.cs"));
        var errors = new List<string>();

        var bindings = Check(xaml.Root!, viewModel, viewModel, codeBehind, errors);

        Assert.Empty(errors);
        // At least one binding must match, so a page whose bindings were all skipped cannot pass
        // with nothing checked.
        Assert.True(bindings > 0, $"{page}Page binds nothing.");
    }

    private static int Check(XElement element, Type context, Type templateContext, string codeBehind, List<string> errors)
    {
        var count = 0;
        foreach (var attribute in element.Attributes())
        {
            // The handler check is a plain text search for " Name(object sender," in the
            // code-behind, so a handler must use that parameter form.
            if (EventAttributes.Contains(attribute.Name.LocalName) &&
                !codeBehind.Contains($" {attribute.Value}(object sender,", StringComparison.Ordinal))
                errors.Add($"{element.Name.LocalName}.{attribute.Name.LocalName}: no handler {attribute.Value}");

            var binding = BindingPattern().Match(attribute.Value);
            // Attributes that are not bindings, or whose path is empty, are neither counted nor
            // resolved.
            if (!binding.Success || binding.Groups["path"].Value.Length == 0) continue;
            count++;
            var property = Resolve(context, binding.Groups["path"].Value);
            if (property is null)
                errors.Add($"{element.Name.LocalName}.{attribute.Name.LocalName}: {context.Name} has no {binding.Groups["path"].Value}");
            else if (binding.Groups["rest"].Value.Contains("Mode=TwoWay") && property.SetMethod?.IsPublic != true)
                errors.Add($"{element.Name.LocalName}.{attribute.Name.LocalName}: {binding.Groups["path"].Value} can't be set");
            else if (attribute.Name.LocalName == "ItemsSource")
                templateContext = property.PropertyType.GetInterfaces().Append(property.PropertyType)
                    .First(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .GetGenericArguments()[0];
        }

        foreach (var child in element.Elements())
            count += child.Name.LocalName == "DataTemplate"
                ? Check(child, templateContext, templateContext, codeBehind, errors)
                : Check(child, context, templateContext, codeBehind, errors);
        return count;
    }

    /// <summary>
    /// Follows a dotted path one public instance property at a time. "A.B" looks up B on the type
    /// of A, and the last property is returned so its setter can be checked.
    /// </summary>
    private static PropertyInfo? Resolve(Type type, string path)
    {
        PropertyInfo? property = null;
        foreach (var name in path.Split('.'))
        {
            property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property is null) return null;
            type = property.PropertyType;
        }
        return property;
    }
}
