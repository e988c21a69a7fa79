/*
 * Creates keys that match only themselves. `Get` picks a random integer, keeps it if no registered
 * key already has it, and registers the new key under it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace net.talvira.cs.game.IndependentModules
{
	/// <summary>
	/// Unique key.
	/// ユニークキー。同一世代であればL2の時点で一意にキーを指定できます。
	/// </summary>
	public class UniqueKey : IUniqueKey
	{
		private int hashCache = -1;
		private string dumpText = "Default Unique Key.";

		// instantiate
		public UniqueKey()
		{
			this.hashCache = rnd.Next( 0, int.MaxValue );
			// Multiplies ten more random values into the seed value to spread it further.
			for( int i = 0; i < 10; i++ ) this.hashCache *= rnd.Next( 0, int.MaxValue );
		}
		public UniqueKey( string str )
		{
			// This constructor leaves `hashCache` at -1 and does not register the key, as
			// `DefaultKey` relies on.
			this.dumpText = str;
		}

		//
		// private m.
		//
		static System.Random rnd = new System.Random();

		//
		// Static m.
		//
		public static Dictionary<int, UniqueKey> generatedKeys = new Dictionary<int, UniqueKey>();

		/// <summary>
		/// Get this instance.
		/// 乱数インスタンスを取得する
		/// それなりに重いので、生成し続けるようなら見直してね
		/// </summary>
		public static UniqueKey Get()
		{
			UniqueKey ret;
			int failedCounter = 0;
			while( true )
			{
				ret = new UniqueKey();
				if( generatedKeys.ContainsKey( ret.hashCache ) == false )
				{
					generatedKeys[ret.hashCache] = ret;
					break;
				}
				failedCounter++;
				// Retrying past 100000 collisions is treated as an error instead of looping
				// forever.
				if( failedCounter > 100000 )
					throw new Exception( "UniqueKey生成試行回数が100000回を超えました。異常と判定して例外を出力します。" );
			}


			return ret;

		}

		//
		// public method.
		//
		public string Dump()
		{
			return dumpText;
		}

	}
}
