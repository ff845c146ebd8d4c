/*
 * Loads the menu scene when a held left-button press raycasts onto a collider tagged backbtn.
 */
using UnityEngine;
public class back : MonoBehaviour
{
    private RaycastHit RayCastHit;
    private Ray ray;
    void Start()
    {
    }
    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // RayCastHit is filled only when the ray hits something, so the tag is read only in
            // that case.
            if (Physics.Raycast(ray, out RayCastHit))
            {
                if (RayCastHit.collider.gameObject.tag == "backbtn")
                {
                    Application.LoadLevel("menu");
                }
            }
        }
    }
}
