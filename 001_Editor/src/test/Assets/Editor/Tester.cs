/// <summary>
/// Unity component whose Start hook initializes AdBannerObserver with hard-coded arguments.
/// </summary>
[System.Serializable]
public class Tester : UnityEngine.MonoBehaviour
{
	public Tester()
	{
	}
	
	public virtual void Start()
	{
		AdBannerObserver.Initialize( "YOUR_PUBLISHER_ID", "test_device_code_here", 30f );
	}
	
	public virtual void Main()
	{
	}
}
