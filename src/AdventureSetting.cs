/*
 * Holds a fixed catalogue of adventure kinds and three reward tables indexed by stage, and builds
 * one randomized adventure result from them. GetReadAdventureData looks up the catalogue entry for
 * an id. It scales the party total from BattleMemberController.GetTotalPPS() by that entry's gold
 * factor. It then makes materialCount draws, each picking a whole row from ooatariTable,
 * atariTable or hazureTable at odds of 1:2:7, with every draw using the same stage row. The drawn
 * rows are flattened in draw order into ReadAdventureData.clearBonus. The catalogue and tables are
 * static and filled once when the class initializes; nothing in this class writes to them
 * afterwards, so each call reads only them plus the user's current stage and clear count.
 */
using ScottGarland;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Has only static members and nested types, so callers reach everything through the class name and
/// GetReadAdventureData needs no instance.
/// </summary>
public class AdventureSetting {

	/// <summary>
	/// Catalogue of the four adventure kinds, keyed by the adventureId values; each key equals its
	/// entry's id field, so adventureSetting[x].id == x. The min30 entry has a gold factor of 0 and
	/// no goldIcon, so it pays no gold: any party total times 0 is 0. premium8 is the only entry
	/// with premiumFlag true and a diaPrice, 100. Its materialCount of 24 is three times hour8's 8,
	/// while its gold factor of 8 is only twice hour8's 4. A new adventure kind needs both an
	/// adventureId value and an entry here, because the lookup in GetReadAdventureData throws
	/// KeyNotFoundException for an id without a key.
	/// </summary>
	public static Dictionary<int,AdventureSettingBase> adventureSetting = new Dictionary<int, AdventureSettingBase>
	{
		{adventureId.min30, new AdventureSettingBase(){id = adventureId.min30, name = "清爽的草原~", time = 180, timeString = "3分", materialIcon = 1 , materialCount= 1, getGoldMagnification = new BigInteger("0") } },
		{adventureId.hour4, new AdventureSettingBase(){id = adventureId.hour4, name = "无尽的砂漠~", time = 14400, timeString = "4時間", goldIcon = 4, materialIcon = 4 , materialCount= 4, getGoldMagnification = new BigInteger("2")}},
		{adventureId.hour8, new AdventureSettingBase(){id = adventureId.hour8, name = "迷失的湿原"  , time = 28800, timeString = "8時間", goldIcon = 8, materialIcon = 8 , materialCount= 8, getGoldMagnification = new BigInteger("4")}},
		{adventureId.premium8, new AdventureSettingBase(){id = adventureId.premium8, name = "幻之火山"  , premiumFlag=true , diaPrice= 100, time = 28800, timeString = "8時間",    goldIcon = 8, materialIcon = 8 , materialCount= 24, getGoldMagnification = new BigInteger("8") }}
	};



	/// <summary>
	/// Best-outcome reward rows, chosen when the roll is 1, a 1 in 10 chance. Rows are indexed by
	/// stage id, from 0 through 31. All three tables must keep exactly this 32-row shape, because
	/// the same stageId indexes each of them and the clear-count override forces row 31. Row 0 is
	/// empty and gives nothing. Within a row, each material type appears at most once, in ascending
	/// type order. The rows match atariTable except for three differences: row 13 has 25 Material1
	/// against 32, row 26 has 78 Material2 against 75, and every row from 21 on adds one Material5.
	/// No other table contains Material5.
	/// </summary>
	public static StageSetting.treasureSetting[][] ooatariTable = new StageSetting.treasureSetting[][]
	{//0
			new StageSetting.treasureSetting[0],
			//1
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("2")},
			},
			//2
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("2")},
			},
			//3
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")},
			},
			//4
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")},
			},
			//5
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")},
			},
			//6
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("2")}
			},
			//7
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("8")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("2")}
			},
			//8
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("3")}
			},
			//9
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("20")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("3")}
			},
			//10
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("12")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("6")}
			},
			//11
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("25")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("8")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//12
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("25")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("9")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//13
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("25")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("9")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//14
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("38")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//15
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("57")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("14")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//16
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("63")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("17")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")}
			},
			//17
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("75")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("21")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")}
			},
			//18
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("39")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("5")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("1")}
			},
			//19
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("39")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("9")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("1")}
			},
			//20
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("14")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")}
			},
			//21
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("45")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("3")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//22
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("23")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//23
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("119")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("18")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//24
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("75")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("23")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("90")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("8")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//25
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("45")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("45")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("8")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//26
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("78")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//27
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("135")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("18")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//28
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("53")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("77")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//29
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("135")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//30
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("68")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			},
			//31
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("180")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("75")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("23")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material5, count=new BigInteger("1")}
			}


	};

	/// <summary>
	/// Middle-outcome rows, chosen when the roll is 2 or 3, a 2 in 10 chance. The shape and stage
	/// indexing are the same as ooatariTable, with 32 rows and an empty row 0. Material3 first
	/// appears at row 11 and Material4 at row 16, and no row contains Material5. Counts need not
	/// grow with the stage. For example, row 18 drops to 15 Material1 from row 17's 75 while
	/// raising Material2 from 21 to 39.
	/// </summary>
	public static StageSetting.treasureSetting[][] atariTable = new StageSetting.treasureSetting[][]
	{//0
			new StageSetting.treasureSetting[0],
			//1
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("2")},
			},
			//2
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("2")},
			},
			//3
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")},
			},
			//4
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")},
			},
			//5
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")},
			},
			//6
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("2")}
			},
			//7
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("8")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("2")}
			},
			//8
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("3")}
			},
			//9
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("20")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("3")}
			},
			//10
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("12")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("6")}
			},
			//11
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("25")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("8")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//12
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("25")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("9")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//13
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("32")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("9")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//14
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("38")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//15
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("57")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("14")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("1")}
			},
			//16
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("63")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("17")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")}
			},
			//17
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("75")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("21")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("6")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")}
			},
			//18
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("39")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("5")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("1")}
			},
			//19
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("39")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("9")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("1")}
			},
			//20
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("14")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")}
			},
			//21
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("45")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("3")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("2")}
			},
			//22
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("23")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("6")}
			},
			//23
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("119")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("18")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("6")}
			},
			//24
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("75")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("23")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("90")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("8")}
			},
			//25
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("45")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("45")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("8")}
			},
			//26
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("75")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("6")}
			},
			//27
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("135")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("18")}
			},
			//28
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("53")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("77")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("11")}
			},
			//29
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("135")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("15")}
			},
			//30
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("68")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("15")}
			},
			//31
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("180")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("75")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("23")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("15")}
			}

	};

	/// <summary>
	/// Fallback rows, used for rolls 4 through 10, a 7 in 10 chance, so most draws land here.
	/// Counts are generally lower than atariTable at the same row. For example, row 10 gives 8
	/// Material1 and 4 Material2 against 12 and 6, and row 31 gives 120, 50, 15 and 10 against 180,
	/// 75, 23 and 15. Higher types enter later than in atariTable: Material3 at row 16 and
	/// Material4 at row 20. Rows 1 through 5 give only Material1, whereas atariTable rows 3 through
	/// 5 give Material2. Row 0 is empty, as in the other tables.
	/// </summary>
	public static StageSetting.treasureSetting[][] hazureTable = new StageSetting.treasureSetting[][]
	{//0
			new StageSetting.treasureSetting[0],
			//1
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("1")},
			},
			//2
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("1")},
			},
			//3
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("1")},
			},
			//4
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("1")},
			},
			//5
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("2")},
			},
			//6
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("4")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")}
			},
			//7
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("5")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("1")}
			},
			//8
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("7")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("2")}
			},
			//9
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("13")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("2")}
			},
			//10
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("8")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("4")}
			},
			//11
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("20")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("5")}
			},
			//12
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("16")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("6")}
			},
			//13
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("21")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("6")}
			},
			//14
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("25")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("7")}
			},
			//15
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("38")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("9")}
			},
			//16
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("42")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("11")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("3")}
			},
			//17
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("50")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("14")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("2")}
			},
			//18
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("26")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("3")}
			},
			//19
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("26")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("6")}
			},
			//20
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("40")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("9")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("1")}
			},
			//21
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("40")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("2")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("1")}
			},
			//22
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("40")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("7")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("4")}
			},
			//23
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("79")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("7")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("12")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("4")}
			},
			//24
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("50")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("60")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("5")}
			},
			//25
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("30")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("5")}
			},
			//26
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("20")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("50")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("4")}
			},
			//27
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("90")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("40")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("12")}
			},
			//28
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("20")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("35")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("51")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("7")}
			},
			//29
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("20")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("90")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("10")}
			},
			//30
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("20")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("45")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("10")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("10")}
			},
			//31
			new StageSetting.treasureSetting[]{
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material1, count=new BigInteger("120")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material2, count=new BigInteger("50")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material3, count=new BigInteger("15")},
				new StageSetting.treasureSetting (){type= StageSetting.TreasureType.Material4, count=new BigInteger("10")}
			}

	};

	/// <summary>
	/// Builds one adventure result for adventure_id. It copies the catalogue entry's id and display
	/// time, computes gold from the current party total, and rolls materialCount reward rows for
	/// the current stage. The rows are flattened into clearBonus. The random draws come from
	/// UnityEngine.Random, so two calls with the same id generally return different clearBonus
	/// contents. Only getGold and clearBonus vary between calls.
	/// </summary>
	public static AdventureSetting.ReadAdventureData GetReadAdventureData(int adventure_id)
	{
		// A new object is created on every call and filled field by field before being returned;
		// no result is cached or shared between calls.
		ReadAdventureData data = new ReadAdventureData();


		// The dictionary indexer throws KeyNotFoundException when adventure_id has no entry. Only
		// the four adventureId values, 1 through 4, are present.
		AdventureSettingBase baseData = adventureSetting[adventure_id];
		data.id = baseData.id;
		// The display time is copied unchanged. The entry's name, time, icons, premiumFlag and
		// diaPrice are not carried into the result, so a caller that needs them must read
		// adventureSetting directly.
		data.timeString = baseData.timeString;
		// Gold is the party total at the moment of this call multiplied by the entry's factor. For
		// example, a total of 1500 gives 0 on min30, 3000 on hour4, 6000 on hour8 and 12000 on
		// premium8.
		data.getGold = BattleMemberController.GetTotalPPS() * baseData.getGoldMagnification;
		// set materialList
		List<StageSetting.treasureSetting[]> materialBonusList = new List<StageSetting.treasureSetting[]> ();
		// The same row index is used for all three tables. It must lie between 0 and 31, or the
		// table lookups below throw IndexOutOfRangeException. A value of 0 selects the empty rows,
		// so every draw adds nothing.
		int stageId = UserData.GetPlayingStageId ();
		// A clear count of 2 or more overrides the playing stage with row 31. A clear count of
		// exactly 1 still uses the playing stage.
		if (UserData.GetGameClearCount () > 1) {
			stageId = 31;
		}
		// Makes one draw per unit of materialCount, giving 1, 4, 8 and 24 draws for min30, hour4,
		// hour8 and premium8. Each draw appends a whole table row, not a single material.
		for (int i = 1 ; i <= baseData.materialCount; i++) {
			// Unity's integer Random.Range excludes its upper bound, so r is one of 1 through 10
			// with equal chance. A value of 1 (10%) picks ooatariTable, 2 or 3 (20%) picks
			// atariTable, and 4 through 10 (70%) picks hazureTable.
			int r = UnityEngine.Random.Range (1, 11);
			// Worked draw: hour8 at stage 10 rolls one 1, two values of 2 or 3, and five others.
			// It appends ooatariTable row 10 (12 Material1, 6 Material2), atariTable row 10 twice
			// (12 and 6 each) and hazureTable row 10 five times (8 and 4 each). That totals
			// 12+24+40 = 76 Material1 and 6+12+20 = 38 Material2.
			if (r == 1)
				materialBonusList.Add (AdventureSetting.ooatariTable [stageId]);
			else if ((2 == r) || (3 == r))
				materialBonusList.Add (AdventureSetting.atariTable [stageId]);
			else
				materialBonusList.Add (AdventureSetting.hazureTable [stageId]);
		}	

		// Premium adventures are guaranteed at least one best-outcome row by replacing the first
		// draw after all rolls are done, whatever it rolled. This step must come after the loop,
		// because the list index must already exist. It also relies on materialCount being at
		// least 1: index 0 of an empty list throws ArgumentOutOfRangeException.
		if (adventure_id == adventureId.premium8) {
			// Only slot 0 is forced; the other 23 draws keep their own rolls. The expected number
			// of best-outcome rows for premium8 is therefore 1 + 23 × 0.1 = 3.3, against 0.8 for
			// hour8's 8 draws.
			materialBonusList [0] = AdventureSetting.ooatariTable [stageId];
		}
		// The flattened list concatenates rows in draw order. Entries of the same type are not
		// summed, so one material type can appear once per draw. The hour8 example above yields 16
		// entries: two per draw, four of each type coming from the ooatari and atari rows and ten
		// from the hazure rows.
		List<StageSetting.treasureSetting> materialList = new List<StageSetting.treasureSetting> ();
		foreach (StageSetting.treasureSetting[] bonus in materialBonusList) {
			// Empty rows, such as row 0, add nothing, so clearBonus can end up empty even when
			// materialCount is positive.
			foreach (StageSetting.treasureSetting material in bonus) {
				materialList.Add (material);
			}
		}
		// The array length is the sum of the drawn rows' lengths. For example, premium8 at stage
		// 31 with all draws from hazureTable except the forced first one gives 5 + 23 × 4 = 97
		// entries.
		data.clearBonus = materialList.ToArray ();

		// Every field of the result has been set by this point. getGold and clearBonus reflect the
		// state at this call, not any earlier one.
		return data;
	}




	/// <summary>
	/// Ids serve both as the catalogue keys and as the id stored in each entry. They are static
	/// fields, not constants. The catalogue keys are read from them when AdventureSetting
	/// initializes, while the premium8 comparison reads them again on each call. The keys and the
	/// comparison therefore agree only while these values stay as assigned.
	/// </summary>
	public class adventureId {
		/// <summary>
		/// Key of the entry with a single draw and a gold factor of 0.
		/// </summary>
		public static int min30 = 1;
		/// <summary>
		/// Key of the entry with 4 draws and a gold factor of 2.
		/// </summary>
		public static int hour4 = 2;
		/// <summary>
		/// Key of the entry with 8 draws and a gold factor of 4.
		/// </summary>
		public static int hour8 = 3;
		/// <summary>
		/// Key of the only premium entry. GetReadAdventureData compares adventure_id against this
		/// to force the first draw to ooatariTable.
		/// </summary>
		public static int premium8 = 4;
	}

	/// <summary>
	/// Result of one GetReadAdventureData call. It contains only what varies per call or is needed
	/// for display, copied or computed from the catalogue entry.
	/// </summary>
	public class ReadAdventureData{
		/// <summary>
		/// Copied from the catalogue entry, so it equals the adventure_id that was requested.
		/// </summary>
		public int id;
		/// <summary>
		/// Display text taken straight from the entry, not derived from the entry's time value.
		/// </summary>
		public string timeString;
		/// <summary>
		/// Party total times the entry's gold factor, taken at call time; it is 0 for min30.
		/// </summary>
		public BigInteger getGold;
		/// <summary>
		/// Flattened draws in draw order, possibly with repeated material types. For premium8, the
		/// first row's entries come from ooatariTable.
		/// </summary>
		public StageSetting.treasureSetting[] clearBonus;
	}

	/// <summary>
	/// One catalogue entry, built only by the object initializers in adventureSetting. Fields an
	/// initializer omits keep their defaults of 0, false or null.
	/// </summary>
	public class AdventureSettingBase
	{
		/// <summary>
		/// Matches the dictionary key of this entry.
		/// </summary>
		public int id;
		/// <summary>
		/// Display name. GetReadAdventureData does not copy it into the result.
		/// </summary>
		public string name;
		/// <summary>
		/// True only for premium8, but GetReadAdventureData tests the id, not this flag, to decide
		/// the forced first draw.
		/// </summary>
		public bool premiumFlag;
		/// <summary>
		/// Set only for premium8, to 100; the other entries keep 0. Nothing in this class reads it.
		/// </summary>
		public int diaPrice;
		/// <summary>
		/// Numeric duration: 180, 14400, 28800 and 28800 for the four entries. Nothing here derives
		/// timeString from it, so the two must be kept in step by hand.
		/// </summary>
		public int time;
		/// <summary>
		/// Display duration copied unchanged into ReadAdventureData.timeString.
		/// </summary>
		public string timeString;
		/// <summary>
		/// Left at 0 for min30, which also pays no gold. It is 4, 8 and 8 for the others, and
		/// GetReadAdventureData does not read it.
		/// </summary>
		public int goldIcon;
		/// <summary>
		/// Equal to materialCount for min30, hour4 and hour8. For premium8 it is 8 while
		/// materialCount is 24. GetReadAdventureData does not read it.
		/// </summary>
		public int materialIcon;
		/// <summary>
		/// Number of table rows drawn. GetReadAdventureData's premium branch needs this to be at
		/// least 1 for premium8.
		/// </summary>
		public int materialCount;
		/// <summary>
		/// Multiplier applied to the party total to give getGold. It is built from a decimal
		/// string, giving factors of 0, 2, 4 and 8.
		/// </summary>
		public BigInteger getGoldMagnification;
	}


}
