// Stand-in for the maker's Blowfish helper: it decodes nothing and hands its text on unchanged.
using UnityEngine;

public static class Blowfish
{
	public static string GetDornetroBlowfishDecodedText(string text, string key)
	{
		Debug.Log("Blowfish.GetDornetroBlowfishDecodedText: not decoded");
		return text;
	}
}
