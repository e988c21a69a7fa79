// Stand-in for the Fello push SDK's component: it prints each local notification it would schedule.
using System;
using UnityEngine;

public class FelloPush : MonoBehaviour
{
	public void ScheduleLocalNotification(string message, DateTime time, string id)
	{
		Debug.Log("FelloPush.ScheduleLocalNotification " + id + " at " + time.ToString("u") + ": " + message);
	}
}
