/*
 * Handles the main-menu buttons: a left-button press that raycasts onto a tagged collider loads
 * the main scene, opens the store page or quits the application.
 */
using UnityEngine;

public class playButton : MonoBehaviour {
	// Use this for initialization
	private RaycastHit RayCastHit;
	private Ray ray;
	private float timer;
	private bool istouch;
	void Start () {
		timer = 1.5f;
		istouch = false;
	}
	// Update is called once per frame
	void Update () {
		timer -= Time.deltaTime;
		// After the store page opens, timer restarts at 1.5 and istouch clears once timer falls to
		// 1, so the page can open again about 0.5 s later.
		if(timer<=1)
		{
			istouch = false;
		}
		if(Input.GetMouseButton(0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray,out RayCastHit))
			{
				if(RayCastHit.collider.gameObject.tag == "playbtn")
				{
					Application.LoadLevel("main");
				}
				if(RayCastHit.collider.gameObject.tag == "morebtn" && istouch==false)
				{
					timer = 1.5f;
					istouch=true;
					Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
				}
				if(RayCastHit.collider.gameObject.tag == "btnquit")
				{
					Application.Quit();
				}
			}
		}
	
	}
}
