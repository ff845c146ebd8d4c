/*
 * Opens the developer store page whenever a held left-button press raycasts onto a collider tagged
 * morebtn.
 */
using UnityEngine;

public class more : MonoBehaviour {
	private Ray ray;
	private RaycastHit RayCastHit;
	void Start () {
	}
	

	void Update () {
		if(Input.GetMouseButton(0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Only the first collider along the ray is tested.
			if(Physics.Raycast(ray,out RayCastHit))
			{
				if(RayCastHit.collider.gameObject.tag.Equals("morebtn"))
				{
					Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
                }
			}
		}
	}
}
