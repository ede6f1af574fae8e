/*
 * Builds one scene and prints it, then acts on each argument in turn: next calls SaveGameData,
 * removeads calls removeAdsCallBack only if Store.Buy succeeds, and each handled argument prints
 * the state again.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
//Does the engine's part, then presses the named buttons
Console.WriteLine(Scene.Describe(Scene.Build()));
foreach (string arg in args)
{
    if (arg == "next")
    {
        BgController.instance.SaveGameData();
    }
    else if (arg != "removeads")
    {
        Console.WriteLine("usage: dotnet run -- [next|removeads]...");
        // Any other argument ends the run, so the arguments after it are skipped.
        return;
    }
    else if (Store.Buy(arg))
    {
        BgController.instance.removeAdsCallBack();
    }
    else
    {
        Console.WriteLine("purchase not completed");
    }
    // This uses the static instance, which is expected to be the controller that Build returned.
    Console.WriteLine(Scene.Describe(BgController.instance));
}
public static class Scene
{
    //Builds the scene as the inspector would and sends Awake and OnEnable
    public static BgController Build()
    {
        BgController controller = new GameObject().AddComponent<BgController>();
        controller.bgs = new[] { new Sprite { name = "bg0" }, new Sprite { name = "bg1" }, new Sprite { name = "bg2" } };
        controller.bgImg = new GameObject().AddComponent<Image>();
        controller.removeAdsBtn = new GameObject().AddComponent<Image>();
        // Describe looks for the Button on removeAdsBtn's own GameObject.
        controller.removeAdsBtn.gameObject.AddComponent<Button>();
        foreach (string message in new[] { "Awake", "OnEnable" })
        {
            // This throws if BgController lacks either one as a non-public instance method,
            // because GetMethod then returns null.
            typeof(BgController).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controller, null);
        }
        return controller;
    }
    public static string Describe(BgController controller)
    {
        bool interactable = controller.removeAdsBtn.gameObject.GetComponent<Button>().interactable;
        return "background " + (controller.bgImg.sprite?.name ?? "none") + ", remove ads button " + (interactable ? "" : "not ") + "interactable";
    }
}
