/*
 * Each LateUpdate projects two marker transforms through the source camera. It then fits this
 * camera's viewport to the screen rectangle between them and scales its orthographic size with the
 * rectangle's height.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public float fullSize = 1.0f;
	public Transform topLeft;
	public Transform bottomRight;
	Camera mCam;

	void Start ()
	{
		mCam = camera;
		if (sourceCamera == null)
			sourceCamera = Camera.main;
	}

	void LateUpdate () {
		if (topLeft != null && bottomRight != null) {
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
			// Screen y grows upward, so the rect's origin uses x from topLeft and y from
			// bottomRight.
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
			                     ((br.x - tl.x) / Screen.width),
			                     ((tl.y - br.y) / Screen.height));

			// With fullSize 1 and a rect half the screen tall, the size becomes 0.5.
			float size = fullSize * rect.height;

			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}
