// Stand-in for SpriteStudio's sprite component: it holds the animation it is given.
using UnityEngine;

public class SsAnimation : Object
{
}

public class SsSprite : MonoBehaviour
{
	public SsAnimation Animation { get; set; }
}
