using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class ScreenSceneCatalogTests
{
    [Fact]
    public void ForCategory_ListsNumberedScenesUnderThePersonalityFamily()
    {
        var scenes = ScreenSceneCatalog.ForCategory(ScreenSceneCategory.InternetMeme);

        Assert.Equal(10, scenes.Count);
        Assert.All(scenes, scene =>
        {
            Assert.Equal(ScreenSceneFamily.PersonalityScene, scene.Family);
            Assert.Equal(6, scene.Category);
            Assert.Equal(ScreenSceneCatalog.UnusedDisplayIndex, scene.DisplayIndex);
        });
        Assert.Equal("热梗 1", scenes[0].Name);
        Assert.Equal("6-9-255", scenes[9].Key);
        Assert.Equal("1-6-9-255", scenes[9].FullKey);
    }

    [Fact]
    public void ForCategory_UnknownCategoryListsNone()
    {
        Assert.Empty(ScreenSceneCatalog.ForCategory((ScreenSceneCategory)42));
    }
}
