// Plays the engine's part: builds the splash scene's scripts, sends them Unity's messages, then clicks the named buttons.
using System.Reflection;
using UnityEngine;

var protection = new Protection();
var splash = new logo { blackScreen = new Texture(), blackScreen2 = new Texture() };
Send(protection, "Start");
Send(splash, "Start");
Time.deltaTime = 1f;
for (int frame = 0; frame < 10; frame++)
{
    foreach (var type in new[] { EventType.Layout, EventType.Repaint })
    {
        Event.current = new Event { type = type };
        Send(splash, "OnGUI");
    }
}
foreach (string button in args)
{
    typeof(Link).GetMethod(button).Invoke(new Link(), null);
}

static void Send(object script, string message) =>
    script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
