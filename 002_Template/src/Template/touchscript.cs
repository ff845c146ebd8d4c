/*
 * Runs a click-triggered light and particle sequence and then reloads the scene. A press whose ray
 * hits any collider starts f1 and f2, plays the animation and sets timer to 10 s and timer1 to 3.5
 * s. Update ramps both lights up, fades them once timer runs out, fires s1 and s2 during the fade,
 * and reloads after the area light reaches zero.
 */
using UnityEngine;

public class touchscript : MonoBehaviour {
	private  Ray ray;
	private GameObject al;
	private GameObject dl;
	private GameObject f1;
	private GameObject f2;
	private GameObject f3;
	private GameObject s1;
	private GameObject s2;
	private RaycastHit RayCastHit;
	private bool isend;
	private bool mal;
	private bool se;
	private bool mdl;
	public float timer;
	public float timer1;
	void Start () {
		al = GameObject.FindWithTag ("area light");
		dl = GameObject.FindWithTag ("dl");
		f1 = GameObject.FindWithTag ("f1");
		f2 = GameObject.FindWithTag ("f2");
		f3 = GameObject.FindWithTag ("f3");
		s1 = GameObject.FindWithTag ("s1");
		s2 = GameObject.FindWithTag ("s2");
		isend = false;
		mal = false;
		mdl = false;
		se = true;
		s1.particleEmitter.emit = false;
		s2.particleEmitter.emit = false;
	}
	
	// Update is called once per frame
	void Update () {
		Debug.Log (timer);
		if (isend) {
			timer -= Time.deltaTime;
			if(mal==false)
			{
				// Grows by 0.01 each frame rather than each second, so the ramp speed depends on
				// frame rate.
				al.light.intensity += 0.01f;
			}
			if(mdl==false)
			{
				dl.light.intensity+=0.01f;
			}
		}
		if (al.light.intensity >= 3.6f) {
			f3.particleEmitter.emit = true;
			mal=true;

			animation.Stop(); //미플레이딩 정지
		}
		if (dl.light.intensity >= 0.7f) {
			mdl=true;
		}
		if (timer <= 0) {
			f3.particleEmitter.emit = false;
			f1.particleEmitter.emit = false;
			f2.light.enabled = false;
			al.light.intensity -= 0.01f;
			dl.light.intensity-=0.01f;
			Debug.Log(al.light.intensity<3.5f && se==false && isend==true);
			// Each click clears se and this block sets it again, so s1 and s2 start only once per
			// click, when the light first drops below 3.5.
			if(al.light.intensity<3.5f && se==false && isend==true)
			{
				s1.particleEmitter.emit=true;
				s2.particleEmitter.emit=true;
				se=true;
			}
			if(al.light.intensity<1.5f&& isend==true)
			{
				s1.particleEmitter.emit=false;
				s2.particleEmitter.emit=false;
			}
		}
		if (al.light.intensity <= 0f && isend==true) {
			timer1-=Time.deltaTime;
			if(timer1<=0)
			{
				// Reloading the current scene recreates its objects, so Start runs again and the
				// fields start over.
				Application.LoadLevel(Application.loadedLevel);
				isend=false;
			}
		}
		if (Input.GetMouseButton (0)) {
			ray = Camera.main.ScreenPointToRay (Input.mousePosition); //스크린에서 마우스 포지션으로 레이저쏘여진다.
			if(Physics.Raycast(ray,out RayCastHit))
			{
				f1.particleEmitter.emit=true;
				f2.light.enabled=true;
				animation.Play();
				isend=true;
				se=false;
				timer=10f;
				timer1=3.5f;
			}


			
			
		}
	}
}
