// Stand-in for the Unity engine: only the members that src/ calls; it prints what the engine would do.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class Texture { }

    public record struct Rect(float x, float y, float width, float height);

    public static class Application
    {
        public static string absoluteURL => "";

        public static void OpenURL(string url) => Console.WriteLine($"OpenURL {url}");

        public static void LoadLevel(int index) => Console.WriteLine($"LoadLevel {index}");
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Screen
    {
        /// <summary>
        /// Screen size is fixed here at 900 by 600, while Unity reports the actual screen or window
        /// size.
        /// </summary>
        public static int width = 900;
        public static int height = 600;
    }

    public enum EventType { Layout, Repaint }

    public class Event
    {
        public static Event current;
        public EventType type;
    }

    public static class GUI
    {
        public static void DrawTexture(Rect position, Texture image) => Draw($"DrawTexture {position}");

        public static void Box(Rect position, string text) => Draw($"Box {position} {text}");

        static void Draw(string text)
        {
            if (Event.current.type == EventType.Repaint) Console.WriteLine(text);
        }
    }
}
