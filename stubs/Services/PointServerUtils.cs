// Stand-in for the maker's point server: stone balances per user id, kept in memory.
using System.Collections.Generic;
using UnityEngine;

public class PointServerUtils
{
	public enum PointUpResult
	{
		SUCCEEDED,
		FAILED
	}

	private static PointServerUtils instance;
	private readonly Dictionary<string, int> balances = new Dictionary<string, int>();

	/// <summary>Set false by tests to make the server unreachable.</summary>
	public bool reachable = true;

	public static PointServerUtils GetInstance()
	{
		if (instance == null) {
			instance = new PointServerUtils();
		}
		return instance;
	}

	private int Balance(string uuid)
	{
		int balance;
		return balances.TryGetValue(uuid, out balance) ? balance : 0;
	}

	public int GetPointByServer(string uuid, int option)
	{
		int result = reachable ? Balance(uuid) : -1;
		Debug.Log("PointServerUtils.GetPointByServer " + uuid + ": " + result);
		return result;
	}

	public PointUpResult ServerPointUp(int points, string uuid, string extra)
	{
		if (!reachable) {
			Debug.Log("PointServerUtils.ServerPointUp " + points + " " + uuid + " " + extra + ": unreachable");
			return PointUpResult.FAILED;
		}
		balances[uuid] = Balance(uuid) + points;
		Debug.Log("PointServerUtils.ServerPointUp " + points + " " + uuid + " " + extra + ": " + balances[uuid]);
		return PointUpResult.SUCCEEDED;
	}

	public bool ServerPointUse(string uuid, int points, string[] extras)
	{
		if (!reachable || points > Balance(uuid)) {
			Debug.Log("PointServerUtils.ServerPointUse " + uuid + " " + points + ": refused");
			return false;
		}
		balances[uuid] = Balance(uuid) - points;
		Debug.Log("PointServerUtils.ServerPointUse " + uuid + " " + points + " " + string.Join(" ", extras) + ": " + balances[uuid]);
		return true;
	}
}
