/*
 * Animates a floating damage label. Init stores the start position and sets alpha to 0. Update
 * raises the label 50 units over 0.35 seconds and fades it in and back out over 0.6 seconds, then
 * deactivates it.
 */
using UnityEngine;

public class DamageNumberAnimation : MonoBehaviour {

	public float animationTime;
	public Vector3 basePosition;

	void Start(){

	}

	void Update() {
		animationTime += Time.deltaTime;
		if (animationTime <= 0.35f) {
			transform.localPosition = new Vector3(basePosition.x,basePosition.y + QuadraticOut(animationTime,0.0f,50,0.35f),basePosition.z);
		}
		 if (animationTime <= 0.6f) {
			// Alpha rises from 0 to 1 over the first 0.3 seconds and falls back to 0 by 0.6
			// seconds.
			GetComponent<UILabel>().alpha = QuinticJump(animationTime,0.0f,1.0f,0.6f);
		}

		// animationTime is reset here, so a reused object starts from zero even before Init runs
		// again.
		if (animationTime > 0.6f) {
			animationTime = 0;
			gameObject.SetActive(false);
		}
	}

	public void Init() {
		animationTime = 0f;
		GetComponent<UILabel>().alpha = 0f;
		gameObject.SetActive(true);
		basePosition = transform.localPosition;
	}

	/// <summary>
	/// Time is normalized by the duration. For example, at 0.175 of 0.35 it is 0.5, giving
	/// -50*0.5*(0.5-2) = 37.5, which is 75% of the rise at half the time.
	/// </summary>
	private static float QuadraticOut(float currentTime, float startValue, float changeInValue, float duration)
	{
		currentTime /= duration;
		return -changeInValue * currentTime * (currentTime - 2) + startValue;
	}

	/// <summary>
	/// The first half eases out from start to start+change. The second half eases in from
	/// start+change back to start.
	/// </summary>
	private static float QuinticJump (float currentTime, float startValue, float changeInValue, float duration)
	{
		if(currentTime < duration/2)
			return QuinticOut(currentTime, startValue, changeInValue, duration/2);
		else
			return QuinticIn (currentTime-duration/2, changeInValue + startValue, -changeInValue, duration/2);
	}

	private static float QuinticIn (float currentTime, float startValue, float changeInValue, float duration)
	{
		currentTime /= duration;
		return changeInValue * currentTime * currentTime * currentTime * currentTime * currentTime + startValue;
	}

	/// <summary>
	/// At t=0.15 with a 0.3 duration, the normalized value is 0.5, then -0.5, giving (-0.03125+1) =
	/// 0.96875 of the change.
	/// </summary>
	private static float QuinticOut (float currentTime, float startValue, float changeInValue, float duration)
	{
		currentTime /= duration;
		currentTime--;
		return changeInValue * (currentTime * currentTime * currentTime * currentTime * currentTime + 1) + startValue;
	}
}
