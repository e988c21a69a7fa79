using System;
using System.Net;
using System.Net.Sockets;

namespace net.talvira.cs.game.IndependentModules
{
    /// <summary>
    /// 【NTPChecker】
    /// 1.ネットからタイムチェックを行い、DateTimeに変換して返すクラス。
    /// 変数：NTPChecker.host
    /// ・host：NTPサーバのホストを指定
    /// 
    /// メソッド：GetDateTime(UTC時差指定：デフォは+９時間＝32400秒)
    /// 例
    /// NTPChecker.host = "ntp.nict.jp";
    /// ulong UTC_OFFSET_SEC = 32400;
    /// DateTime time = NTPChecker.GetDateTime(UTC_OFFSET_SEC);
    /// Debug.Log(time.ToString());//2015/01/27 11:54:02
    /// 
    /// 2.GetEnvTimeAndNTPTimeSpanSec()：
    /// ローカル時間とNTP時間の差分を少数秒で返す。
    /// float timeSpan = GetEnvTimeAndNTPTimeSpanSec();
    /// totalTimeSec += timeSpan
    /// </summary>
    public static class NTPChecker
    {
        public static string host = "ntp.nict.jp";

        /// <summary>
        /// NTPサーバの時刻を生で返す
        /// </summary>
        /// <returns>1900/1/1からの経過秒数</returns>
        public static ulong GetNtpTimeRaw()
        {
            //使用するエンドポイントとIPアドレス
            UdpClient udpClient;
            // Port 0 lets the system pick a free local port. The same endpoint variable later
            // receives the sender's address.
            IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);

            udpClient = new UdpClient(remoteEndPoint);
            // A lost request or reply ends the wait with a SocketException after 3 s.
            udpClient.Client.ReceiveTimeout = 3000;

            //NTPサーバからの時刻情報取得用
            byte[] ntpData = new byte[48];
            //NTPデータの設定(1バイト目)
            ntpData[0] = 0xE3;
            ntpData[1] = 0;
            ntpData[2] = 6;
            ntpData[3] = 0xEC;
            try
            {
                //NTPサーバへデータ送信(48バイトのみ送信する)
                udpClient.Send(ntpData, ntpData.GetLength(0), host, 123);
                //NTPサーバからのデータ受信
                ntpData = udpClient.Receive(ref remoteEndPoint);
            }
            finally
            {
                udpClient.Close();
            }
            //取得日時情報を秒単位に変換
            ulong intPart;
            // Bytes 40 to 43 hold the big-endian whole seconds of the transmit timestamp, counted
            // from 1900. The fractional seconds are ignored.
            ulong a = ntpData[40];
            ulong b = ntpData[41];
            ulong c = ntpData[42];
            ulong d = ntpData[43];

            intPart = (a << 24) | (b << 16) | (c << 8) | d;

            return intPart;
        }

        /// <summary>
        /// NTP時刻に時差を足して取得する
        /// </summary>
        /// <returns>グリニッジ時刻＋時差</returns>
        public static DateTime GetDateTime(ulong utcOffsetSec = 32400)
        {
            DateTime time = new DateTime(1900, 1, 1);

            // Adds the offset to the seconds counted from 1900. The default of 32400 is 9 hours.
            time = time.AddSeconds(GetNtpTimeRaw() + utcOffsetSec);

            return time;
        }

        /// <summary>
        /// 60fpsとしてでなく、間引いた処理でのフレーム補完の為のフレーム時間戻し方式。
        /// NTP取得によるアニメーション進捗時間と、低速環境によるアニメーション経過時間の差分を返す。
        /// この差分は、アニメーションを60ｆｐｓ未満で更新し、かつ端末の動作速度が貧弱な場合に、「60fps時点の時間」と「端末が処理できるで処理能力限界の時間」のズレとして現れる。
        /// これを補完するために、アニメーション進捗時間に、この差分値を足し合わせることでアニメーションの正確な同期と整合性を保証する。
        /// </summary>
        /// <returns>時間差（マイナスの場合あり）</returns>
        public static float GetEnvTimeAndNTPTimeSpanSec()
        {
            // The local UTC offset is in whole seconds. A negative offset wraps when cast to ulong.
            ulong utcOffsetSec = (ulong)(long)new DateTimeOffset(DateTime.Now).Offset.TotalSeconds;

            DateTime ntpTime = NTPChecker.GetDateTime(utcOffsetSec);
            // A positive result means the local clock is ahead of the NTP time. Each call blocks
            // on a network round trip.
            TimeSpan ts = DateTime.Now - ntpTime;

            return (float)ts.TotalSeconds;
        }
    }
}
