// Stand-in for the AdMob banner plug-in: no ad service here; it only says which banner it was asked to start.
public static class AdBannerObserver
{
	public static void Initialize(string publisherId, string testDeviceId, float refreshInterval)
	{
		System.Console.WriteLine($"AdBanner {publisherId} test device {testDeviceId} refresh {refreshInterval} s");
	}
}
