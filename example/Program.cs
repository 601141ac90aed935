// Starts the demo: an optional first argument sets demoCounter, then the frames run at about 60 a second
// until a frame asks to quit. A line is printed each time what the screen shows changes.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using UnityEngine;

var demo = new Demo(args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 0);
demo.Start();
var clock = Stopwatch.StartNew();
var previous = clock.Elapsed;
string shown = null;
while (!Application.quitRequested)
{
    Thread.Sleep(1000 / 60);
    var now = clock.Elapsed;
    var escape = false;
    while (!Console.IsInputRedirected && Console.KeyAvailable)
        escape |= Console.ReadKey(true).Key == ConsoleKey.Escape;
    demo.Frame((float)(now - previous).TotalSeconds, escape);
    previous = now;
    var screen = demo.Screen();
    if (screen != shown)
        Console.WriteLine($"{demo.manager.demoCounter:F2}s | {shown = screen}");
}
