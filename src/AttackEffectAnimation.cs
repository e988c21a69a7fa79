/*
 * Plays a frame-by-frame sprite effect that can repeat. Init shows frame 1 and plays the sound,
 * and each pass places the effect at a random position and calls the enemy damage action. Update
 * moves one frame every stepWaitCycle seconds and repeats restCount more times before it hides.
 */
using UnityEngine;

public class AttackEffectAnimation : MonoBehaviour
{	
	public int maxFrameCount = 5;
	public int frameStep = 1;
	public float nextStepWait;
	public float stepWaitCycle;
	public string effectName = string.Empty;
	public string soundFile = string.Empty;
	public int restCount;

	void Start ()
	{

	}

	void Update ()
	{
		nextStepWait -= Time.deltaTime;
		if (nextStepWait > 0.0f) {
			return;
		}
		
		nextStepWait = stepWaitCycle;
		frameStep = ++frameStep;
		// With maxFrameCount 5 and restCount 2 there are three passes of frames 1 to 5, so three
		// damage actions in all, and then the object deactivates.
		if (frameStep > maxFrameCount) { 
			if (restCount > 0) {
				restCount--;
				frameStep = 1;
				EnemyController.SetDamageAction ();						
				if (soundFile != string.Empty) {
					Sound.AttackEffectSE (soundFile);
				}
				transform.localPosition = AttackEffectSetting.GetRandomPosition ();
			} else {
				gameObject.SetActive (false);
				return;
			}
		}
		
		// Sprite names follow the pattern effectName_frame, such as "slash_3".
		GetComponent<UISprite> ().spriteName = effectName + "_" + frameStep;		
	}

	public void Init ()
	{		
		frameStep = 1;
		GetComponent<UISprite> ().spriteName = effectName + "_" + frameStep;			
		GetComponent<UISprite> ().MakePixelPerfect ();
		if (soundFile != string.Empty) {
			Sound.AttackEffectSE (soundFile);
		}
		transform.localPosition = AttackEffectSetting.GetRandomPosition ();	
		gameObject.SetActive (true);		
		EnemyController.SetDamageAction ();	
	}
}
