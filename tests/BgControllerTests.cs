/*
 * Checks through Scene what BgController shows: loaded saves, stepping through backgrounds, the
 * remove-ads callback, and which controller becomes the static instance.
 */
using System.IO;
using UnityEngine;
using Xunit;
public class BgControllerTests
{
    const string AdsOff = ", remove ads button not interactable";
    public BgControllerTests()
    {
        // xUnit runs the constructor before each test, so every test gets an empty save folder and
        // no leftover instance.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        BgController.instance = null;
    }
    [Fact]
    public void LoadShowsSavedDataAndIgnoresOtherFiles()
    {
        string path = Application.persistentDataPath + "/config.uml";
        // Index 2 is the last of the three sprites that Build assigns.
        File.WriteAllText(path, "{\"bgCount\":2,\"removeAds\":true}");
        Assert.Equal("background bg2" + AdsOff, Scene.Describe(Scene.Build()));
        // Text that is not JSON save data must leave the defaults.
        File.WriteAllText(path, "text");
        Assert.Equal("background none, remove ads button interactable", Scene.Describe(Scene.Build()));
    }
    [Fact]
    public void NextWrapsAfterLastAndIsLoadedBack()
    {
        BgController controller = Scene.Build();
        // Saving from the last index wraps to bg0, and a new Build reads that back.
        controller.bgCount = 2;
        controller.SaveGameData();
        Assert.Equal("bg0", controller.bgImg.sprite.name);
        Assert.Equal("bg0", Scene.Build().bgImg.sprite.name);
    }
    [Fact]
    public void RemoveAdsKeepsPictureAndIsLoadedBack()
    {
        BgController controller = Scene.Build();
        controller.SaveGameData();
        controller.removeAdsCallBack();
        Assert.Equal("background bg1" + AdsOff, Scene.Describe(controller));
        Assert.Equal("background bg1" + AdsOff, Scene.Describe(Scene.Build()));
    }
    [Fact]
    public void InstanceIsTheFirst()
    {
        BgController first = Scene.Build();
        Scene.Build();
        Assert.Same(first, BgController.instance);
    }
}
