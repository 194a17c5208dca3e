// A stand-in for Android's launcher and touch screen: it starts the app's launcher activity on the
// stand-in Device and takes one command a line: `tap ID`, `tap ID ROW`, `back`.
using System;
using System.Reflection;
using Android.App;

Device.Launch(Assembly.Load("SIMUSSDCodes"));
Console.Write(Device.Screen());
string line;
while (Device.Top != null && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        if (words.Length == 1 && words[0] == "back")
            Device.Back();
        else if (words.Length == 2 && words[0] == "tap")
            Device.Tap(words[1]);
        else if (words.Length == 3 && words[0] == "tap" && int.TryParse(words[2], out var row))
            Device.Tap(words[1], row);
        else
            throw new ArgumentException("unknown command: " + line);
    }
    catch (ArgumentException error)
    {
        Console.WriteLine("error: " + error.Message);
    }
    Console.Write(Device.Screen());
}
