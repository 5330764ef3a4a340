/*
 * Narrows an input gesture to an F# option of key gesture: Some for key gestures, None otherwise.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Microsoft.FSharp.Core;

namespace App.Input
{
    internal static class GestureFunctions
    {
        [Serializable]
        internal class AsKeyGesture : FSharpFunc<InputGesture, FSharpOption<KeyGesture>>
        {
            internal AsKeyGesture()
            {
            }

            public override FSharpOption<KeyGesture> Invoke(InputGesture inputGesture)
            {
                // The "as" cast gives null both for null input and for non-key gestures, so both
                // end up as None.
                KeyGesture gesture = inputGesture as KeyGesture;
                if (gesture != null)
                {
                    return FSharpOption<KeyGesture>.Some(gesture);
                }
                // F# represents None as null, so this is the empty option.
                return null;
            }
        }
    }
}
