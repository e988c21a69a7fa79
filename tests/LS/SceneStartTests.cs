/*
 * A two-start theory saves gold first, then opens each scene on its target layout; a second test
 * re-registers a button's action.
 */
using com.dornetro.unityLibraries;
using UnityEngine;
using Xunit;
using static Fresh;

public class SceneStartTests
{
	[Theory]
	[InlineData("TopScene", "", "Layout_Top")]
	[InlineData("TopScene", "PowerUp", "Layout_PowerUp")]
	[InlineData("AdventureScene", "", "Layout_Adventure")]
	[InlineData("LibraryScene", "", "Layout_Library")]
	[InlineData("ShopScene", "StoneBuy", "Layout_StoneBuy")]
	[InlineData("MaterialScene", "", "Layout_Material")]
	public void SceneOpensItsFirstScreenWithTheSavedGold(string scene, string target, string layout)
	{
		if (Outside(this, 2, new object[] { scene, target, layout })) return;
		// The first start only seeds the saved gold; the second start reads it.
		if (start == 0) {
			Scene("TopScene");
			UserData.SaveTotalGold("1234567");
			return;
		}
		LS.SceneControl.targetSceneryName = target;
		Scene(scene);
		Wait(3);
		Assert.True(Shown(layout));
		// Every other layout must be inactive, not only the target shown.
		foreach (GameObject other in LS.Control.layouts.Values) {
			Assert.Equal(other.name == layout, other.activeSelf);
		}
		// The last digit may be 7 or 8, so one gain during the 3 s wait still passes.
		Assert.Matches(@"^\[ffd7e7\]1,\[ffffff\]234,56[78]$", Label("Sub_HeaderCounter/HeaderCounter/Total"));
	}

	[Fact]
	public void TapRunsTheActionRegisteredLast()
	{
		if (Outside(this)) return;
		Scene("TopScene");
		string ran = string.Empty;
		GameObject button = GameObject.Find("Layout_Top/TestButton");
		LS.ClickEvent.SetOnClickEvent(button, () => ran += "first");
		Click("Layout_Top/TestButton");
		LS.ClickEvent.SetOnClickEvent(button, () => ran += "second");
		Click("Layout_Top/TestButton");
		Assert.Equal("firstsecond", ran);
		// Re-registering reuses the button's single UIButtonMessage rather than adding another.
		Assert.Single(button.GetComponents<UIButtonMessage>());
	}
}
