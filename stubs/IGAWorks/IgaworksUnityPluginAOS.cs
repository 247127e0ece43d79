// Stands in for the IGAWorks Unity plugin for Android (IgaworksUnityPluginAOS: Common, LiveOps,
// Nanoo). Nothing is sent anywhere: every call is recorded in Calls as "Class.method(arg)" so a
// test can read what the game asked for, and the session state the calls imply is kept.
using System.Collections.Generic;

public static class IgaworksUnityPluginAOS
{
    private static readonly object locker = new object();
    private static readonly List<string> calls = new List<string>();

    /// <summary>The calls made so far, oldest first.</summary>
    public static List<string> Calls
    {
        get { lock (locker) { return new List<string>(calls); } }
    }

    public static void ClearCalls()
    {
        lock (locker) { calls.Clear(); }
    }

    private static void Record(string call)
    {
        lock (locker) { calls.Add(call); }
    }

    public static class Common
    {
        public static bool IsStarted { get; private set; }
        public static bool InSession { get; private set; }
        public static string UserId { get; private set; }

        public static void startApplication()
        {
            IsStarted = true;
            Record("Common.startApplication");
        }

        public static void startSession()
        {
            InSession = true;
            Record("Common.startSession");
        }

        public static void endSession()
        {
            InSession = false;
            Record("Common.endSession");
        }

        public static void setUserId(string userId)
        {
            UserId = userId;
            Record("Common.setUserId(" + userId + ")");
        }
    }

    public static class LiveOps
    {
        public static bool IsInitialized { get; private set; }

        public static void initialize()
        {
            IsInitialized = true;
            Record("LiveOps.initialize");
        }

        public static void requestPopupResource()
        {
            Record("LiveOps.requestPopupResource");
        }
    }

    public static class Nanoo
    {
        public static string LastUrl { get; private set; }

        public static void openNanooFanPage(string url)
        {
            LastUrl = url;
            Record("Nanoo.openNanooFanPage(" + url + ")");
        }
    }
}
