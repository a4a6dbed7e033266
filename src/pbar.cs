using UnityEngine;

/// <summary>
/// Loops two sliders as a loading animation; pbar2 stays about 0.1 ahead of pbar1.
/// </summary>
public class pbar : MonoBehaviour {

	public UISlider pbar1;
	public UISlider pbar2;
	// Use this for initialization
	void Start () {
	pbar2.value = 0.1f;
	}
	
	// Update is called once per frame
	void Update () {
	
	// Steps by frame, not time: 0.03 per frame, so one cycle from 0.1 to 1 takes about 30 frames.
	if(pbar2.value >= 0.1){
				pbar1.value +=0.03f;
				pbar2.value +=0.03f;
			}
			if(pbar2.value >= 1)
			{
				// pbar2 is reset to 0.1, not 0, so the check above keeps passing and the loop does
				// not stop.
				pbar2.value = 0.1f;
				pbar1.value = 0;
			}
	}
}
