// Stand-in for the engine's immediate-mode GUI (UnityEngine.IMGUIModule): GUI, GUILayout,
// GUIStyle, GUIUtility. Nothing is drawn. The device's taps and keys come only from GUIInput, which
// the loop's owner (tests) fills: Click(text) presses the next GUILayout.Button drawn with that text
// (a GUI.Button drawn with a texture: the texture's name), Type(text) is added to the next GUILayout.TextField drawn; each is used once. Otherwise no button is
// pressed and text fields give back their text. GUIUtility.systemCopyBuffer is a plain in-process clipboard.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ScaleMode
    {
        StretchToFill = 0,
        ScaleAndCrop = 1,
        ScaleToFit = 2
    }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    public class GUIStyle
    {
        public static GUIStyle none { get; } = new GUIStyle();

        public GUIStyleState normal { get; } = new GUIStyleState();
        public int fontSize { get; set; }
        public TextAnchor alignment { get; set; }
    }

    public sealed class GUILayoutOption
    {
        internal readonly float value;

        internal GUILayoutOption(float value)
        {
            this.value = value;
        }
    }

    public class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }

        public static bool Button(Rect position, Texture image, GUIStyle style)
        {
            return image != null && GUIInput.TakeClick(image.name);
        }
    }

    public class GUILayout
    {
        public static GUILayoutOption Width(float width)
        {
            return new GUILayoutOption(width);
        }

        public static void Label(string text, params GUILayoutOption[] options) { }

        public static bool Button(string text, params GUILayoutOption[] options)
        {
            return GUIInput.TakeClick(text);
        }

        public static string TextField(string text, params GUILayoutOption[] options)
        {
            return text + GUIInput.TakeTyped();
        }

        public static void Space(float pixels) { }
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
    }

    // The device's input to the GUI, queued by the loop's owner and used by the next drawing that takes it.
    public static class GUIInput
    {
        static readonly List<string> s_Clicks = new List<string>();
        static readonly Queue<string> s_Typed = new Queue<string>();

        /// <summary>A tap on the button showing this text, when it is next drawn.</summary>
        public static void Click(string buttonText) { lock (s_Clicks) s_Clicks.Add(buttonText); }
        /// <summary>Text typed into the next text field drawn.</summary>
        public static void Type(string text) { lock (s_Clicks) s_Typed.Enqueue(text); }

        internal static bool TakeClick(string text) { lock (s_Clicks) return s_Clicks.Remove(text); }
        internal static string TakeTyped() { lock (s_Clicks) return s_Typed.Count > 0 ? s_Typed.Dequeue() : ""; }
    }

    public class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }
}
