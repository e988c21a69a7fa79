/*
 * Lays out a UIViewport camera between two markers and checks its screen rect and orthographic
 * size after one frame.
 */
using UnityEngine;
using Xunit;

public class UIViewportTests
{
	static Transform Marker(string name, float x, float y)
	{
		Transform t = new GameObject(name).transform;
		t.localPosition = new Vector3(x, y, 0);
		return t;
	}

	[Fact]
	public void CameraFitsBetweenTheMarkers()
	{
		if (Fresh.Outside(this)) return;
		Camera source = new GameObject("Eye").GetComponent<Camera>();
		source.orthographicSize = 180;
		GameObject view = new GameObject("View");
		UIViewport viewport = view.GetComponent<UIViewport>();
		viewport.sourceCamera = source;
		viewport.fullSize = 3;
		viewport.topLeft = Marker("TopLeft", -230, 90);
		viewport.bottomRight = Marker("BottomRight", 0, -60);
		Player.Frame();
		Fresh.Check();
		Camera camera = view.GetComponent<Camera>();
		// The denominators imply a 1120×720 screen; orthographic size 180 gives 2 px per unit, so
		// left -230 maps to 560 - 460 = 100 and bottom -60 to 360 - 120 = 240.
		Assert.Equal(new Rect(100f / 1120, 240f / 720, 460f / 1120, 300f / 720), camera.rect);
		Assert.Equal(3 * 300f / 720, camera.orthographicSize, 5);
	}
}
