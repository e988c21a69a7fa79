using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using net.talvira.cs.game.IndependentModules;
using Xunit;

public class NTPCheckerTests
{
	[Fact]
	public void TimeFromTheLocalServerMatchesTheClock()
	{
		if (Fresh.Outside(this)) return;
		NTPChecker.host = "127.0.0.1";
		Assert.InRange((NTPChecker.GetDateTime(0) - DateTime.UtcNow).TotalSeconds, -3, 3);
		Assert.InRange(NTPChecker.GetEnvTimeAndNTPTimeSpanSec(), -3f, 3f);
		using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 123))) {
			NTPChecker.host = "127.0.0.2";
			Exception lost = null;
			Thread receive = new Thread(() => lost = Record.Exception(() => NTPChecker.GetNtpTimeRaw())) { IsBackground = true };
			receive.Start();
			Assert.True(receive.Join(10000));
			Assert.IsType<SocketException>(lost);
		}
	}

	[Fact]
	public void SpanHoldsWestOfGreenwich()
	{
		if (Fresh.Outside(this)) return;
		NTPChecker.host = "127.0.0.1";
		string tz = Environment.GetEnvironmentVariable("TZ");
		// Clearing the cache makes TimeZoneInfo reread TZ; the finally block restores both.
		Environment.SetEnvironmentVariable("TZ", "America/New_York");
		TimeZoneInfo.ClearCachedData();
		try {
			Assert.InRange(NTPChecker.GetEnvTimeAndNTPTimeSpanSec(), -3f, 3f);
		} finally {
			Environment.SetEnvironmentVariable("TZ", tz);
			TimeZoneInfo.ClearCachedData();
		}
	}
}
