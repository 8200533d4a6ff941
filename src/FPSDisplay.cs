using UnityEngine;

[System.Serializable]
public class FPSDisplay : MonoBehaviour
{
	
	public float updateInterval = 0.5f;
	
	private float accum = 0.0f; // FPS accumulated over the interval
	private int frames = 0;
	private float timeleft; // Left time for current interval

	public void Start()
	{
		if( !guiText )
		{
			print("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return ;
		}
		timeleft = updateInterval;
	}

	public void Update()
	{
		timeleft -= Time.deltaTime;
		// Adds each frame's rate scaled by timeScale: a 0.02 s frame adds 50, and at timeScale 0
		// the readout is 0.
		accum += Time.timeScale/ Time.deltaTime;
		++frames;

		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0f )
		{
			// Shows the mean per-frame FPS over the interval, with two decimals.
			guiText.text = "" + (accum/frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
	
	public void Main () {}
	
}
