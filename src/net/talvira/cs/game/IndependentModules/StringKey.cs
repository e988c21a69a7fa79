/*
 * Interns string-based keys. `Get` returns one shared `StringKey` per distinct string, and
 * equality and hashing follow the wrapped text.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace net.talvira.cs.game.IndependentModules
{
	public class StringKey : IEquatable<StringKey>, IUniqueKey
	{
		private string str;
		/// <summary>
		/// -1 marks "not computed". A string whose hash really is -1 gets rehashed on every call.
		/// </summary>
		private int hashCache = -1;


		public StringKey( string s ) { str = s; }

		public static Dictionary<string, StringKey> generatedKeys = new Dictionary<string, StringKey>();
		public static StringKey Get( string str )
		{
			// `Dictionary` throws on a null string key.
			if( generatedKeys.ContainsKey( str ) == false )
				generatedKeys[str] = new StringKey( str );
			return generatedKeys[str];
		}


		//
		// 同値性
		//
		public override bool Equals( object right )
		{
			//右辺がnullか判定
			if( object.ReferenceEquals( right, null ) )
			{
				return false;
			}

			//型が同じか判定
			if( this.GetType() != right.GetType() )
			{
				return false;
			}

			//左辺と右辺が同一のインスタンスか判定
			if( System.Object.ReferenceEquals( right, this ) )
			{
				return true;
			}

			// Reached only for another `StringKey` that is a different instance, so the comparison
			// falls to the text.
			return this.Equals( right as StringKey );
		}
		public bool Equals( StringKey other )
		{
			return ( !object.ReferenceEquals( other, null ) && other.str == this.str );
		}
		public override int GetHashCode()
		{
			if( hashCache == -1 )
				hashCache = str.GetHashCode();
			return hashCache;
		}

		//
		// public method.
		//
		public string Dump()
		{
			return str;
		}

	}
}
