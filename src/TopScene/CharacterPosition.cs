/*
 * Holds a fixed table of 3D positions with one layout for each count from zero to twenty-five,
 * stored in a single static jagged array. A caller picks the inner array by count, then reads one
 * Vector3 per item by its index within that count. There are no methods, so no call order is
 * required, and the static initializer builds the whole table before the field is first read.
 * Every layout draws its points from one shared grid of seven columns, so many points used for a
 * small count appear again in larger counts.
 */
using UnityEngine;

namespace TopScene{
	/// <summary>
	/// Carries no instance state; all of its data is the static table below. The grid's x columns
	/// sit 90 apart, at 70, -20, -110, -200, -290, -380 and -470. The columns at 70, -110, -290 and
	/// -470 use the y slots 180, 60, -60 and -180. The columns at -20, -200 and -380 use 120, 0 and
	/// -120, so neighbouring columns are offset by half a row. Z depends on y alone: z = (y - 180)
	/// / 12. For example, y = -60 gives -240 / 12 = -20, and y = 120 gives -5, both matching the
	/// table.
	/// </summary>
	public class CharacterPosition
	{
		/// <summary>
		/// Outer index n is the item count, and positionList[n].Length equals n for every n from 0
		/// to 25, so index 0 is an empty layout. An n above 25 or below 0 throws
		/// IndexOutOfRangeException, because nothing here clamps it. Inside each layout the points
		/// are sorted by x descending, then by y descending. For a count of 3 this gives (-200, 0,
		/// -15), (-290, 60, -10) and (-290, -60, -20). The field and its arrays are not readonly,
		/// so a write through them changes the layout seen by every later reader.
		/// </summary>
		public static Vector3[][] positionList = 
			new Vector3[][]
			{
				// None
				new Vector3[]
				{
				},
				// CS1
				new Vector3[]
				{
					new Vector3(-200f, 0f, -15f),
				},
				//cs2
				new Vector3[]
				{
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
				},
				//cs3
				new Vector3[]
				{
					new Vector3(-200f, 0f, -15f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
				},
				//cs4
				new Vector3[]
				{
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
				},
				//cs5
				new Vector3[]
				{
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
				},
				//cs6
				new Vector3[]
				{
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
				},
				//cs7
				new Vector3[]
				{
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
				},
				//cs8
				new Vector3[]
				{
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
				},
				//cs9
				new Vector3[]
				{
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
				},
				//cs10
				new Vector3[]
				{
					new Vector3(-20f, 0f, -15f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
				},
				//cs11
				new Vector3[]
				{
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
				},
				//cs12
				new Vector3[]
				{
					new Vector3(-20f, 0f, -15f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
				},
				//cs13
				new Vector3[]
				{
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs14
				new Vector3[]
				{
					new Vector3(-20f, 0f, -15f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs15
				new Vector3[]
				{
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs16
				new Vector3[]
				{
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs17
				new Vector3[]
				{
					new Vector3(70f, 60f, -10f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs18
				new Vector3[]
				{
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs19
				new Vector3[]
				{
					new Vector3(70f, 180f, 0f),
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs20
				new Vector3[]
				{
					new Vector3(70f, 180f, 0f),
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(70f, -180f, -30f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs21
				new Vector3[]
				{
					new Vector3(70f, 180f, 0f),
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(70f, -180f, -30f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, 0f, -15f),
					new Vector3(-380f, -120f, -25f),
				},
				//cs22
				new Vector3[]
				{
					new Vector3(70f, 180f, 0f),
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(70f, -180f, -30f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, 0f, -15f),
					new Vector3(-380f, -120f, -25f),
					new Vector3(-470f, 60f, -10f),
				},
				//cs23
				new Vector3[]
				{
					new Vector3(70f, 180f, 0f),
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(70f, -180f, -30f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, 0f, -15f),
					new Vector3(-380f, -120f, -25f),
					new Vector3(-470f, 60f, -10f),
					new Vector3(-470f, -60f, -20f),
				},
				//cs24
				new Vector3[]
				{
					new Vector3(70f, 180f, 0f),
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(70f, -180f, -30f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, 0f, -15f),
					new Vector3(-380f, -120f, -25f),
					new Vector3(-470f, 180f, 0f),
					new Vector3(-470f, 60f, -10f),
					new Vector3(-470f, -60f, -20f),
				},
				//cs25
				new Vector3[]
				{
					new Vector3(70f, 180f, 0f),
					new Vector3(70f, 60f, -10f),
					new Vector3(70f, -60f, -20f),
					new Vector3(70f, -180f, -30f),
					new Vector3(-20f, 120f, -5f),
					new Vector3(-20f, 0f, -15f),
					new Vector3(-20f, -120f, -25f),
					new Vector3(-110f, 180f, 0f),
					new Vector3(-110f, 60f, -10f),
					new Vector3(-110f, -60f, -20f),
					new Vector3(-110f, -180f, -30f),
					new Vector3(-200f, 120f, -5f),
					new Vector3(-200f, 0f, -15f),
					new Vector3(-200f, -120f, -25f),
					new Vector3(-290f, 180f, 0f),
					new Vector3(-290f, 60f, -10f),
					new Vector3(-290f, -60f, -20f),
					new Vector3(-290f, -180f, -30f),
					new Vector3(-380f, 120f, -5f),
					new Vector3(-380f, 0f, -15f),
					new Vector3(-380f, -120f, -25f),
					new Vector3(-470f, 180f, 0f),
					new Vector3(-470f, 60f, -10f),
					new Vector3(-470f, -60f, -20f),
					new Vector3(-470f, -180f, -30f),
				},
			};
	};
}
