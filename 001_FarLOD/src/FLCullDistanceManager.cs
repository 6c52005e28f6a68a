/*
 * At Ultra draw distance, overrides the base per-layer culling after it runs each frame, so the
 * main camera culls every layer only at its far clip plane.
 */
using UnityEngine;
using TheForest.Utils;

namespace FarLOD
{
    public class FLCullDistanceManager : CullDistanceManager
    {
        protected override void Update()
        {
            base.Update();
            if (Cameras != null && layerCullDistances != null && LocalPlayer.MainCam != null && TheForestQualitySettings.UserSettings.DrawDistance == TheForestQualitySettings.DrawDistances.Ultra)
            {
                // Unity has 32 layers, and a zero entry means that layer has no distance limit of
                // its own.
                layerCullDistances = new float[32];
                LocalPlayer.MainCam.layerCullDistances = layerCullDistances;
            }
        }
    }
}
