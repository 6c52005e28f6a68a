// Stand-in for Unity and the game; run, it plays the game's part at the draw distance in args[0].
using System;
using System.Reflection;
using UnityEngine;
using TheForest.Utils;

// Calls the manager's non-public Update by reflection and the label's OnEnable, then prints their
// effects.
TheForestQualitySettings.UserSettings.DrawDistance = Enum.Parse<TheForestQualitySettings.DrawDistances>(args[0]);
var camera = new Camera();
LocalPlayer.MainCam = camera;
camera.layerCullDistances[8] = 300;
var manager = new FarLOD.FLCullDistanceManager { Cameras = new[] { camera } };
manager.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
var label = new TranslationLabelFix.TranslationLabelFix();
label.OnEnable();
Console.WriteLine($"Layer 8 cull distance {camera.layerCullDistances[8]}, label clear {label._backgroundColor == Color.clear}");

namespace UnityEngine
{
    public class Color
    {
        public static Color clear = new();
    }

    public class Camera
    {
        /// <summary>
        /// A plain field, so element writes stick; Unity's property returns a copy.
        /// </summary>
        public float[] layerCullDistances = new float[32];
    }
}

namespace TheForest.Utils
{
    public class LocalPlayer
    {
        public static Camera MainCam;
    }
}

namespace TheForest.UI
{
    public class UiTranslationOverlayWorld
    {
        public Color _backgroundColor;

        public virtual void OnEnable()
        {
        }
    }
}

public class TheForestQualitySettings
{
    public enum DrawDistances
    {
        High,
        Ultra
    }

    public static TheForestQualitySettings UserSettings = new();
    public DrawDistances DrawDistance;
}

public class CullDistanceManager
{
    public Camera[] Cameras;
    protected float[] layerCullDistances = new float[32];

    protected virtual void Update()
    {
    }
}
