// Stands in for the AppsFlyer Unity SDK's static AppsFlyer class (the calls AppsFlyerManager makes).
// Nothing is sent anywhere: the key, app id and init are kept, and every tracked event is recorded
// with its values so a test can read what the game reported.
using System.Collections.Generic;

public static class AppsFlyer
{
    public class TrackedEvent
    {
        public string EventName;
        public Dictionary<string, string> Values;
    }

    private static readonly object locker = new object();
    private static readonly List<TrackedEvent> events = new List<TrackedEvent>();

    public static string DevKey { get; private set; }
    public static string AppId { get; private set; }
    public static bool IsInited { get; private set; }

    /// <summary>The events tracked so far, oldest first.</summary>
    public static List<TrackedEvent> Events
    {
        get { lock (locker) { return new List<TrackedEvent>(events); } }
    }

    public static void Clear()
    {
        lock (locker) { events.Clear(); }
        DevKey = null;
        AppId = null;
        IsInited = false;
    }

    public static void setAppsFlyerKey(string key)
    {
        DevKey = key;
    }

    public static void setAppID(string appID)
    {
        AppId = appID;
    }

    public static void init(string devKey)
    {
        // The SDK starts only with the key it was given; init with another key is refused.
        if (DevKey != null && devKey != DevKey)
        {
            return;
        }
        IsInited = true;
    }

    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
        // An event sent before init is dropped, as the SDK does.
        if (!IsInited || string.IsNullOrEmpty(eventName))
        {
            return;
        }
        TrackedEvent e = new TrackedEvent();
        e.EventName = eventName;
        e.Values = eventValues == null ? new Dictionary<string, string>() : new Dictionary<string, string>(eventValues);
        lock (locker) { events.Add(e); }
    }
}
