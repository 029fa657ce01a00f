// Stand-in for the phone: the host sets its answers.
public static class OSHookBridge {
    public static bool start = true, online = true;
    public static int rateUsRequests;
    public static bool isStart() => start;
    public static bool isOnline() => online;
    public static void RateUs() => rateUsRequests++;
}
