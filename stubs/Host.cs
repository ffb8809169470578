// Plain stand-ins for the plugin's host (BepInEx, the Unity engine, Mirror): the console is the screen.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string Name;

        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
        }
    }

    public class ManualLogSource
    {
        public string Name;

        public void LogInfo(object data)
        {
            Console.WriteLine("[Info   :" + Name + "] " + data);
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ManualLogSource Logger = new ManualLogSource();

        public BaseUnityPlugin()
        {
            Logger.Name = ((BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin))).Name;
        }
    }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public enum KeyCode
    {
        None,
        F4
    }

    public enum EventType
    {
        Repaint,
        KeyDown,
        KeyUp,
        MouseDown
    }

    public class Event
    {
        public static Event current;
        public EventType type;
        public KeyCode keyCode;
        public bool isKey;
        public string text;

        /// <summary>
        /// Does nothing in this stub, unlike Unity, where it marks the event as used so its type
        /// becomes Used.
        /// </summary>
        public void Use()
        {
        }
    }

    public struct Color
    {
        public static Color white;
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public enum FontStyle
    {
        Bold
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public static GUIStyle none = new GUIStyle();
        public GUIStyleState normal = new GUIStyleState();
        public FontStyle fontStyle;

        public GUIStyle(GUIStyle other = null)
        {
        }
    }

    public class GUISkin
    {
        public GUIStyle label = new GUIStyle();
        public GUIStyle button = new GUIStyle();
    }

    public static class GUI
    {
        public static Color color;
        public static Color contentColor;
        public static Color backgroundColor;
        public static GUISkin skin = new GUISkin();
    }

    public class GUILayoutOption
    {
    }

    public static class GUILayout
    {
        public static void BeginArea(Rect area, GUIStyle style)
        {
        }

        public static void EndArea()
        {
        }

        public static void BeginHorizontal()
        {
        }

        public static void EndHorizontal()
        {
        }

        public static GUILayoutOption Height(float height)
        {
            return null;
        }

        public static void Label(string text, GUIStyle style)
        {
            Console.WriteLine("label: " + text);
        }

        public static string TextField(string text, int maxLength)
        {
            if (Event.current.type == EventType.KeyDown)
            {
                // Replaces the whole field with the event text, cut to maxLength, unlike Unity,
                // which edits at the caret.
                text = Event.current.text.Substring(0, Math.Min(maxLength, Event.current.text.Length));
            }
            Console.WriteLine("field: " + text);
            return text;
        }

        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            Console.WriteLine("button: " + text);
            // A click matches a button by its label text, not by the mouse position over the
            // button as in Unity.
            return Event.current.type == EventType.MouseDown && Event.current.text == text;
        }
    }
}

namespace Mirror
{
    public class NetworkManager
    {
        public static NetworkManager singleton;
        public string networkAddress;

        public void StartHost()
        {
            Console.WriteLine("host started");
        }

        public void StartClient()
        {
            Console.WriteLine("client connecting to " + networkAddress);
        }
    }
}
