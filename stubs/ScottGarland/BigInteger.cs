// Stand-in for ScottGarland's BigInteger: a class (it may be null) that hands the arithmetic on to System.Numerics.BigInteger.
using System.Globalization;

namespace ScottGarland
{
	public class BigInteger
	{
		private System.Numerics.BigInteger value;

		public BigInteger(string number)
		{
			value = System.Numerics.BigInteger.Parse(number, NumberStyles.Integer, CultureInfo.InvariantCulture);
		}

		public BigInteger(long number)
		{
			value = number;
		}

		private static BigInteger Of(System.Numerics.BigInteger value)
		{
			BigInteger result = new BigInteger(0L);
			result.value = value;
			return result;
		}

		public static implicit operator BigInteger(int number)
		{
			return new BigInteger(number);
		}

		public static BigInteger operator +(BigInteger a, BigInteger b)
		{
			return Of(a.value + b.value);
		}

		public static BigInteger operator -(BigInteger a, BigInteger b)
		{
			return Of(a.value - b.value);
		}

		public static BigInteger operator *(BigInteger a, BigInteger b)
		{
			return Of(a.value * b.value);
		}

		public static BigInteger operator /(BigInteger a, BigInteger b)
		{
			return Of(a.value / b.value);
		}

		public static bool operator <(BigInteger a, BigInteger b)
		{
			return a.value < b.value;
		}

		public static bool operator >(BigInteger a, BigInteger b)
		{
			return a.value > b.value;
		}

		public static bool operator <=(BigInteger a, BigInteger b)
		{
			return a.value <= b.value;
		}

		public static bool operator >=(BigInteger a, BigInteger b)
		{
			return a.value >= b.value;
		}

		public static bool operator ==(BigInteger a, BigInteger b)
		{
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) {
				return ReferenceEquals(a, b);
			}
			return a.value == b.value;
		}

		public static bool operator !=(BigInteger a, BigInteger b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			BigInteger other = obj as BigInteger;
			return !ReferenceEquals(other, null) && value == other.value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
