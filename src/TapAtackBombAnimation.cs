/*
 * Plays a one-shot tap-hit sprite. Init shows frame 1 at 0.9 scale in a random position and calls
 * the enemy damage action. Update advances one frame every 0.04 seconds, fading it out, and
 * deactivates it after frame 9.
 */
using UnityEngine;

public class TapAtackBombAnimation : MonoBehaviour
{	
	private int maxFrameStep = 9;
	private int frameStep = 1;
	private float nextStepWait;
	private float stepWaitCycle = 0.04f;
	private float localScaleSize = 0.9f;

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
		if (frameStep > maxFrameStep) {
			gameObject.SetActive (false);
			return;
		}
		// Alpha falls with the square of the frame: frame 2 gives 0.96 and frame 9 gives 0.19.
		GetComponent<UISprite> ().alpha = 1 - ((frameStep / 10.0f) * (frameStep / 10.0f));
		GetComponent<UISprite> ().spriteName = "tapAttack_" + frameStep;		
	}
	
	public void Init ()
	{
		frameStep = 1;
		// Resetting the wait keeps frame 1 visible for a full cycle.
		nextStepWait = stepWaitCycle;
		
		GetComponent<UISprite> ().spriteName = "tapAttack_1";			
		GetComponent<UISprite> ().MakePixelPerfect ();		
		transform.localScale = new Vector3 (localScaleSize, localScaleSize, localScaleSize);
		transform.localPosition = AttackEffectSetting.GetRandomPosition ();
		gameObject.SetActive (true);
		
		EnemyController.SetDamageAction ();		
	}
}
