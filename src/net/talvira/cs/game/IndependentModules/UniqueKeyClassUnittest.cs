/*
 * Times 100000 `StringKey.Get` calls with the same string and reports the heap growth and elapsed
 * seconds as text.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;
using System.Diagnostics;

namespace net.talvira.cs.game.IndependentModules
{
	public static class UniqueKeyClassUnittest
	{
		public static string Go()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("====UNITTEST START====\n");

			Stopwatch sw = new Stopwatch();

			//
			// 同一キーでのメモリ量と計測時間
			//
			sb.Append( "[test03a] StringKey.Getを実装、同一キーを試す。\n" );

			int size = 100000;

			// Collecting first gives a steadier baseline. The later reading passes false, so it
			// does not force another collection.
			System.GC.Collect();
			long preMemory = System.GC.GetTotalMemory( false );
			sb.Append( "preMemory=" + preMemory + "\n" );

			List<StringKey> keys = new List<StringKey>();

			sw.Start();
			for( int i = 0; i < size; i++ )
			{
				// Every call returns the same interned instance, so the list holds 100000
				// references to one key.
				keys.Add( StringKey.Get( "test" ) );
			}
			sw.Stop();

			long postMemory = System.GC.GetTotalMemory( false );
			sb.Append( "利用メモリ量：" + ( postMemory - preMemory ) + "\n" );
			// Converts ticks to seconds, e.g. 2000000 ticks at a frequency of 10000000 give 0.2.
			double sec = sw.ElapsedTicks / (double)Stopwatch.Frequency;
			sb.Append( "計測時間：" + sec + "\n" );
			sb.Append( "====UNITTEST END====\n" );
			return sb.ToString();
		}

	}


}
