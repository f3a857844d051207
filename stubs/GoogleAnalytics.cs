// Stand-in for the analytics service: it can't be reached from here, so each event is kept and
// written as one line.
using System;
using System.Collections.Generic;

public static class GoogleAnalytics
{
    public static readonly List<string> events = new List<string>();

    public static void OnSetEvent_Review_MapScene(string strEvent)
    {
        events.Add(strEvent);
        Console.WriteLine("[analytics] Review_MapScene: " + strEvent);
    }
}
