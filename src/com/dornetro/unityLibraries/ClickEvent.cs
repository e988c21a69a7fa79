using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.dornetro.unityLibraries
{
	public static partial class LS
	{
		/// <summary>
		/// Ties a tap on an object to an action: the action is kept in LS_ClickEventReceiver.events
		/// under a number N, and the object gets a UIButtonMessage that calls LS_eventN on the LS
		/// layout's receiver. The same object and trigger registered again keep their number and
		/// get the new action.
		/// </summary>
		public static class ClickEvent
		{
			private static Dictionary<UIButtonMessage, int> slots = new Dictionary<UIButtonMessage, int>();

			internal static void Clear()
			{
				slots.Clear();
				LS_ClickEventReceiver.events.Clear();
			}

			public static void SetOnClickEvent(GameObject target, Action action, UIButtonMessage.Trigger trigger = UIButtonMessage.Trigger.OnClick)
			{
				Set(target, action, trigger);
			}

			public static void SetOnClickEvent(Transform target, Action action, UIButtonMessage.Trigger trigger = UIButtonMessage.Trigger.OnClick)
			{
				Set(target.gameObject, action, trigger);
			}

			public static void SetOnPressEvent(GameObject target, Action action)
			{
				Set(target, action, UIButtonMessage.Trigger.OnPress);
			}

			public static void SetOnPressEvent(Transform target, Action action)
			{
				Set(target.gameObject, action, UIButtonMessage.Trigger.OnPress);
			}

			public static void SetOnReleaseEvent(GameObject target, Action action)
			{
				Set(target, action, UIButtonMessage.Trigger.OnRelease);
			}

			public static void SetOnReleaseEvent(Transform target, Action action)
			{
				Set(target.gameObject, action, UIButtonMessage.Trigger.OnRelease);
			}

			/// <summary>Sizes the tap area to width and height times the widget's shown size.</summary>
			public static void ModificationColliderSize(GameObject target, float widthScale, float heightScale)
			{
				UIWidget widget = target.GetComponent<UIWidget>();
				target.GetComponent<BoxCollider>().size = new Vector3(widget.width * widthScale, widget.height * heightScale, 0);
			}

			public static void ModificationColliderSize(Transform target, float widthScale, float heightScale)
			{
				ModificationColliderSize(target.gameObject, widthScale, heightScale);
			}

			private static void Set(GameObject target, Action action, UIButtonMessage.Trigger trigger)
			{
				UIButtonMessage message = null;
				foreach (UIButtonMessage m in target.GetComponents<UIButtonMessage>()) {
					if (m.trigger == trigger) {
						message = m;
					}
				}
				if (message == null) {
					message = target.AddComponent<UIButtonMessage>();
				}
				// A message copied with its object by Instantiate is not in slots yet, so the copy
				// gets a number of its own.
				int slot;
				if (!slots.TryGetValue(message, out slot)) {
					slot = slots.Count;
					if (slot >= LS_ClickEventReceiver.maxEventCount) {
						throw new InvalidOperationException("no click slot left for " + target.name);
					}
					slots[message] = slot;
					message.trigger = trigger;
					message.functionName = "LS_event" + slot;
					message.target = lsLayout;
					lsLayout.GetComponent<LS_ClickEventReceiver>();
				}
				LS_ClickEventReceiver.events[slot] = action;
			}
		}
	}
}
