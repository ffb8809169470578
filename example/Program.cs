#:project ../src/GambleDirectConnect.csproj
// Plays the host: loads the plugin, then runs an engine frame, and one a line of input.
using System.Reflection;
using UnityEngine;

if (!args.Contains("--empty-scene"))
{
    Mirror.NetworkManager.singleton = new();
}
var plugin = new GambleDirectConnect.Plugin();
Call("Awake");
string? line = "";
do
{
    Event.current = new Event
    {
        isKey = line == "F4",
        keyCode = line == "F4" ? KeyCode.F4 : KeyCode.None,
        type = line == "F4" ? EventType.KeyUp : line.StartsWith("type ") ? EventType.KeyDown : line.StartsWith("click ") ? EventType.MouseDown : EventType.Repaint,
        text = line.Substring(line.IndexOf(' ') + 1)
    };
    Console.WriteLine("-- frame --");
    Call("OnGUI");
}
while ((line = Console.ReadLine()) != null);

void Call(string method)
{
    plugin.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(plugin, null);
}
