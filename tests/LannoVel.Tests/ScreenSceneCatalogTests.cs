/*
 * Tests the screen-scene and mood-lighting catalogues: how entries are numbered, their display
 * names, their keys built from family, category and indexes, and what unknown groups or categories
 * return.
 */
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class CatalogTests
{
    [Fact]
    public void ForCategory_ListsNumberedScenesUnderThePersonalityFamily()
    {
        var scenes = ScreenSceneCatalog.ForCategory(ScreenSceneCategory.InternetMeme);

        // Internet memes are category 6 with ten scenes. Names count from 1, but the index in the
        // key counts from 0, so "热梗 1" is index 0 and the tenth entry's key ends in 9.
        Assert.Equal(10, scenes.Count);
        Assert.All(scenes, scene =>
        {
            Assert.Equal(ScreenSceneFamily.PersonalityScene, scene.Family);
            Assert.Equal(6, scene.Category);
            Assert.Equal(ScreenSceneCatalog.UnusedDisplayIndex, scene.DisplayIndex);
        });
        Assert.Equal("热梗 1", scenes[0].Name);
        Assert.Equal("6-9-255", scenes[9].Key);
        // FullKey puts the family's number in front of Key.
        Assert.Equal("1-6-9-255", scenes[9].FullKey);
    }

    [Fact]
    public void ForCategory_UnknownCategoryListsNone()
    {
        // An undefined category value gives an empty list rather than throwing.
        Assert.Empty(ScreenSceneCatalog.ForCategory((ScreenSceneCategory)42));
    }

    [Fact]
    public void CustomCanvasAndMusicVisualisation_ListTheirEntries()
    {
        // Canvas entries use category 1, an index from 0 and 0xFF, with names counted from 1.
        var animated = ScreenSceneCatalog.CustomCanvas(animated: true, count: 2);
        Assert.Equal(
            [new ScreenSceneEntry(ScreenSceneFamily.CustomCanvas, 1, 0, 0xFF, "动态画布 1"), new ScreenSceneEntry(ScreenSceneFamily.CustomCanvas, 1, 1, 0xFF, "动态画布 2")],
            animated);
        // Without a count, the static list has at least four entries. A negative count gives an
        // empty list.
        Assert.Equal("静态画布 4", ScreenSceneCatalog.CustomCanvas(animated: false)[3].Name);
        Assert.Empty(ScreenSceneCatalog.CustomCanvas(animated: false, count: -1));

        Assert.Equal(["1-0-0", "1-0-1", "1-0-2", "1-0-3", "1-0-4", "1-0-5"], ScreenSceneCatalog.MusicVisualisationAnimations.Select(entry => entry.Key));
        Assert.All(ScreenSceneCatalog.MusicVisualisationAnimations, entry => Assert.Equal(ScreenSceneFamily.MusicVisualisation, entry.Family));
        Assert.Equal("0-0-255-255", ScreenSceneCatalog.MusicVisualisationOff.FullKey);
    }

    [Fact]
    public void MoodLighting_IndexesEffectsFromOne()
    {
        // Effects are numbered from 1, so effect 0 and numbers past the group's effects have no
        // name.
        Assert.Equal(new MoodLightingEffect(1, "流光溢彩"), MoodLightingCatalog.ForGroup(6)[0]);
        Assert.Equal("音乐律动", MoodLightingCatalog.NameOf(6, 3));
        Assert.Null(MoodLightingCatalog.NameOf(6, 9));
        Assert.Null(MoodLightingCatalog.NameOf(6, 0));
        // An unknown group gives a null name and an empty effect list.
        Assert.Null(MoodLightingCatalog.NameOf(42, 1));
        Assert.Empty(MoodLightingCatalog.ForGroup(42));
        Assert.Equal(12, MoodLightingCatalog.MaximumEffectCount);
    }
}
