/*
 * Makes the world translation overlay's background fully transparent whenever it is enabled.
 */
using UnityEngine;
using TheForest.UI;

namespace TranslationLabelFix
{
    internal class TranslationLabelFix : UiTranslationOverlayWorld
    {
        public override void OnEnable()
        {
            // Set before base.OnEnable, so the base code runs with the clear color.
            _backgroundColor = Color.clear;
            base.OnEnable();
        }
    }
}
