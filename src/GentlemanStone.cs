/*
 * Keeps the player's paid stone balance, which lives on a point server keyed by appUUID, and
 * connects it to in-app purchases. Initialize must run first: it builds appUUID, starts IAP, fills
 * both product-id lists, then fetches the balance and shows it in the current scene. BuyStone logs
 * the pack to Google Analytics and buys the consumable. On success, UpStone credits the server and
 * reloads the balance through LoadFromServer. A credit the server refuses is queued as a comma
 * list in PlayerPrefs. RetryConsumeAndPointUp later replays that queue and re-consumes purchases
 * the store still holds.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using static com.dornetro.unityLibraries.LS;


public class GentlemanStone {

	private static PointServerUtils pointUtils = PointServerUtils.GetInstance();

	/// <summary>
	/// Cached balance. Only LoadFromServer writes it, so it holds the last server read, or 0 after
	/// a failed read.
	/// </summary>
	private static int stoneCount_private = 0;
	public static int stoneCount{
		get{
			return stoneCount_private;
		}
		set{}
	}


	private static string[] buyableItemList_Android;
	private static string[] buyableItemList_iOS;
	/// <summary>
	/// Server-side identity of this install. It stays empty until Initialize sets it, and every
	/// server call passes it.
	/// </summary>
	private static string appUUID = string.Empty;

	public static void Initialize() {
		// Built once; later Initialize calls keep the first value.
		if( appUUID == string.Empty ) {
			appUUID = (Globals.UUID + "_" + Globals.dornetroAppId);
		}

		string shareKey__ = "SHARE_KEY_PLACEHOLDER";
		string encodedItem__ = "uGKnBxDcM0xgItbTnbsX0uoWaYQiNMQzB3LBxHwq9O9VDHBeeRsNXWksC2nTearlHXQ32Vpk3BYwNE2qDYibcZGmEhgBbwsRG-2e9ZwUdFZwqA1J56JmSGitzZaqW_nN1Bvfl09josallvygin-m070JsFs177wsLkCGN08wZ284z9r6CcOdA-sLbophKLN9OEHAnEcEnep61jT7OZ_3mzwhlP5caa9L6-UK03p_XajKGESH87FL1Z88a0r_0-7GMjIyy1rq0pqc4eP7a_6RoNHvSt6EYywgohwAuIzvWBVT4kRM-Ir7UGGRZZCBQF4QM3CZ8qs0H77DWheDjFIF8Bpa7WUXzM0c3Iv0Wb7eNimVdvRoSsxeSxjI5wVqpBR7gKygeLhPXYu2HvULgqkoEeaSD7HWK2DQ_2g0N3VRxiO7TWfxR-q3TLnoYx-qE-ROlAbPt1AXqIJQ8_atzIE00jsst9Web66mPGp34y0BCRXvtF5Lbp2na7ShhvwWu0pIJo9ZvYpKZ7oC7HYm-Q0=";
		IAP.init(Blowfish.GetDornetroBlowfishDecodedText(encodedItem__, shareKey__));
		buyableItemList_Android = new string[] {
			"stone_100",
			"stone_300",
			"stone_500",
			"stone_1100",
			"stone_2000",
			"stone_5400",
			"stone_10000"
		};
		// The same seven packs in the same order as the Android list. BuyStone reads only the
		// Android list, while RetryConsumeAndPointUp passes both lists to the store query.
		buyableItemList_iOS = new string[] {
			"com.dornetro.AND48.dragonClicker.stone100",
			"com.dornetro.AND48.dragonClicker.stone300",
			"com.dornetro.AND48.dragonClicker.stone500",
			"com.dornetro.AND48.dragonClicker.stone1100",
			"com.dornetro.AND48.dragonClicker.stone2000",
			"com.dornetro.AND48.dragonClicker.stone5400",
			"com.dornetro.AND48.dragonClicker.stone10000"
		};

		// This needs appUUID set above, because it reads the balance from the server.
		SetGentlemanStoneImages();
	}


	/// <summary>
	/// Calls the server and waits for its answer; -1 marks failure. On failure the cached balance
	/// drops to 0 before failedActoin runs, so IsBuyable then rejects any positive price.
	/// </summary>
	public static void LoadFromServer(System.Action successAction, System.Action failedActoin) {
		int retVal = pointUtils.GetPointByServer( appUUID, 0 );
		if( retVal != -1 ) {
			stoneCount_private = retVal;

			successAction.Invoke();

		}
		else {
			stoneCount_private = 0;
			failedActoin.Invoke();
		}

	}


	public static void SetGentlemanStoneImages() {
		// Only the shop and adventure scenes show a stone counter; in any other scene nothing is
		// loaded.
		switch (Application.loadedLevelName) {
		case "ShopScene":
			LoadFromServer(
				() => {
					ShopScene.ShopScript.SetGentlemanStoneImage(
						GentlemanStone.stoneCount
					);

					ShopScene.BuyStoneScript.SetGentlemanStoneImage(
						GentlemanStone.stoneCount
					);
				},
				() => {
					ShopScene.ShopScript.SetGentlemanStoneErrorImage();

					ShopScene.BuyStoneScript.SetGentlemanStoneErrorImage();
				}
			);
			break;
		case "AdventureScene":
			LoadFromServer(
				() => {
					AdventureScene.AdventureScript.SetGentlemanStoneImage(
						GentlemanStone.stoneCount
					);
				},
				() => {
					AdventureScene.AdventureScript.SetGentlemanStoneErrorImage();
				}
			);
			break;
		}
	}


	/// <summary>
	/// buyCount must be one of the seven pack sizes, 100 to 10000. Any other value makes the first
	/// table lookup throw KeyNotFoundException before analytics or the purchase run. Packs map by
	/// position to buyableItemList_Android: for example, 1100 → index 3 → "stone_1100".
	/// </summary>
	public static void BuyStone(int buyCount, System.Action successAction, System.Action failedActoin) {
		// 購入数：Googleアナリティクス用文字列
		Dictionary<int,string> convertTable = new Dictionary<int, string>();
		convertTable.Add( 100,    "daiya100en" );
		convertTable.Add( 300,    "daiya300en" );
		convertTable.Add( 500,    "daiya500en" );
		convertTable.Add( 1100,   "daiya1100en" );
		convertTable.Add( 2000,   "daiya2000en" );
		convertTable.Add( 5400,   "daiya5400en" );
		convertTable.Add( 10000,  "daiya10000en" );

		dornetroUnityPlugin2.sendGoogleAnalyticsEvent(
			   "director"
			,  "daiya"
			,  convertTable[ buyCount ]
		);

		Dictionary<int,string> purchaseIdTable = new Dictionary<int, string>();
		purchaseIdTable.Add( 100,    buyableItemList_Android[0] );
		purchaseIdTable.Add( 300,    buyableItemList_Android[1] );
		purchaseIdTable.Add( 500,    buyableItemList_Android[2] );
		purchaseIdTable.Add( 1100,   buyableItemList_Android[3] );
		purchaseIdTable.Add( 2000,   buyableItemList_Android[4] );
		purchaseIdTable.Add( 5400,   buyableItemList_Android[5] );
		purchaseIdTable.Add( 10000,  buyableItemList_Android[6] );
		
		// 消費アイテムなので、内部で消費処理が行われる
		// WARN: Googleアカウント退会したり、年齢制限を変えた場合には、ユーザーが同じユーザーでも、内部IDが変わるので、
		//       購入完了／失敗が、コールされなくなる
		GoogleIABEventListener.consumePurchaseSucceededEventCallBack = () => {};

		// The callback credits the server only after the store reports success. The "normal" tag
		// marks a first credit, as opposed to the retry tags used later.
		IAP.purchaseConsumableProduct(
			purchaseIdTable[ buyCount ],
			( didSucceed ) => {
				if( didSucceed ) {
					UpStone(
						buyCount,
						successAction,
						failedActoin,
						"normal"
					);
				}
				else {
					failedActoin.Invoke();
				}
			}
		);
	}


	/// <summary>
	/// extraString goes to the server as a label for the credit. On SUCCEEDED the balance is
	/// re-read so callers see the new count. Any other result queues the amount for RetryPointUp.
	/// </summary>
	public static void UpStone(int upPoint, System.Action successAction, System.Action failedActoin, string extraString) {

		var retVal = pointUtils.ServerPointUp( upPoint, appUUID, extraString );
		switch( retVal ) {
			case PointServerUtils.PointUpResult.SUCCEEDED:
				LoadFromServer(successAction, failedActoin);
				break;

			default:
				{
					string errorPointUpList = PlayerPrefs.GetString( "GentlemanStone_PointUpError", string.Empty );
					
					// Adds a comma only when the list already has entries: "" plus 300 gives
					// "300", then adding 500 gives "300,500".
					errorPointUpList = errorPointUpList + ( ( errorPointUpList == string.Empty ) ? "" : ",") + upPoint;

					PlayerPrefs.SetString( "GentlemanStone_PointUpError", errorPointUpList );
				}

				failedActoin.Invoke();
				break;
		}
	}


	/// <summary>
	/// Compares against the cached value, so it is only as current as the last LoadFromServer.
	/// </summary>
	public static bool IsBuyable(int price) {
		return ( price <= GentlemanStone.stoneCount_private );
	}


	/// <summary>
	/// Spends useCount on the server and reports the result. The cached balance is not changed
	/// here.
	/// </summary>
	public static void UseStone(int useCount, string tag, System.Action successAction, System.Action failedActoin) {
		System.Random ran = new System.Random();

		// A per-call value of the form yyyyMMddHHmmss.ffff_0.xxx, a timestamp plus a random
		// fraction. It is sent with the tag so each use request differs, even within the same
		// tick.
		var iEditCount = ("" + System.DateTime.Now.ToString( "yyyyMMddHHmmss.ffff" ) + "_" + ran.NextDouble());

		bool result = pointUtils.ServerPointUse(
			appUUID,
			useCount,
			new String[] { tag, iEditCount }
		);

		if( result ) {
			successAction.Invoke();
		} 
		else {
			failedActoin.Invoke();
		}
	}


	/// <summary>
	/// Recovers two kinds of interrupted purchase: ones the store still holds unconsumed, and
	/// credits that UpStone queued.
	/// </summary>
	public static void RetryConsumeAndPointUp( System.Action successAction ) {
		IAP.ClearPurchaseCompletionAction();

		IAP.requestProductData(
			buyableItemList_iOS, buyableItemList_Android,
			( productList ) => {
				var dataList = IAP.querySucceededPurchasesData;

				int count = 1;
				foreach (var data in dataList) {

					int upPoint = 0;
					try {
						// Only Android ids parse here: "stone_300" becomes 300. An iOS id ending
						// in "stone300" keeps its text and throws FormatException, so it is
						// skipped.
						upPoint = int.Parse( data.productId.Replace( "stone_", string.Empty ) );
					}
					catch( System.FormatException e ) {
						continue;
					}

					// Per-iteration copies that the consume callback below captures.
					var upPoint_copy		= upPoint;
					var productId_retry_copy	= data.productId;

					// The server credit waits until the store confirms consumption. The credit is
					// tagged with the product id, and a failed credit goes into UpStone's queue.
					GoogleIABEventListener.consumePurchaseSucceededEventCallBack = () => {
						dornetroUnityPlugin2.sendGoogleAnalyticsEvent(
							"forProgrammer",
							"payRetry",
							"consumeRetrySuccess"
						);

						UpStone(
							upPoint_copy,
							successAction,
							() => {},
							"retryConsume_" + productId_retry_copy
						);
					};

					GoogleIAB.consumeProduct( data.productId );

					count++;
				}
			}
		);

		// 消費リクエストのリトライをかけておいて、リトライ（消費）が成功してから、ポイント加算を行うと、
		// 又購入が吸い寄せられるから、先に消費処理をかけておいてから、ポイント加算を行う
		RetryPointUp( successAction );
	}

	/// <summary>
	/// Replays each queued amount once through UpStone; successAction runs once for each amount
	/// that succeeds.
	/// </summary>
	private static void RetryPointUp( System.Action successAction ) {

		var retVal = PlayerPrefs.GetString( "GentlemanStone_PointUpError", string.Empty );
		if( retVal == string.Empty ) {
			return;
		}

		// Cleared before retrying, because UpStone re-appends any amount that fails again;
		// clearing afterwards would erase those.
		PlayerPrefs.SetString( "GentlemanStone_PointUpError", string.Empty );

		var errorPointUpList = retVal.Split( new char[]{ ',' } );

		if( errorPointUpList.Length == 0 ) {
			return;
		}

		for( int count = 0; count < errorPointUpList.Length; count++ ) {
			int upPoint = 0;
			try {
				// Non-numeric entries are dropped.
				upPoint = int.Parse( errorPointUpList[ count ] );
			}
			catch( System.FormatException e ) {
				continue;
			}

			var successAction_tmp = new System.Action(
				() => {
					successAction.Invoke();

					dornetroUnityPlugin2.sendGoogleAnalyticsEvent(
						"forProgrammer",
						"payRetry",
						"pointUpRetrySuccess"
					);
				}
			);

			UpStone( upPoint, successAction_tmp, () => {}, "retryPointUp" );
		}
	}
}
