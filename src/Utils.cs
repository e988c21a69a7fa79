/*
 * Returns the current UTC time as whole seconds since the Unix epoch, truncated to int.
 */
using UnityEngine;
using System;

public class Utils {

	 // 現在時刻をUNIX時間で取得
	public static int GetUnixTime() {
		DateTime unix = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		return (int)(DateTime.UtcNow - unix).TotalSeconds;
	}
}
