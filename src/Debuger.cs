/*
 * Debug helpers that count presses of a 30-minute button per stage and print those counts into
 * UILabels. The counts are kept in a SavableInt indexed by stage id. Each press is credited to
 * whichever stage UserData reports as playing.
 */
using static com.dornetro.unityLibraries.LS.Globals;
using UnityEngine;

public class Debuger
{
    public Debuger()
    {
    }

    static SavableInt pushDebug30minuteButtonCount = SavableInt.GetInstance("pushDebug30minuteButtonCount");

    public static void ResetAll()
    {
        Debug.Log("Debuger ResetAll()");
        UserData.Debug_ResetAll();
    }

    public static void Debug30minuteButtonCountUP()
    {
        // Indexes by the current stage id, so the count lands on that stage only.
        pushDebug30minuteButtonCount[UserData.GetPlayingStageId()]++;
    }

    public static void ReSetDebug30minuteButtonCount()
    {
        // Clears stage ids 1 through 31; index 0 is left as it is.
        for (int i = 1; i <= 31; i++)
        {
            pushDebug30minuteButtonCount[i] = 0;
        }
    }

    public static void DisplayMini(GameObject GO)
    {
        // Shows the current and the previous stage; on stage 1 the second entry reads index 0.
        GO.GetComponent<UILabel>().text =
              "ST：" + UserData.GetPlayingStageId() + "\n"
            + "30分：" + pushDebug30minuteButtonCount[UserData.GetPlayingStageId()] + "回\n"
            
            + "ST：" + (UserData.GetPlayingStageId() - 1) + "\n"
            + "30分：" + pushDebug30minuteButtonCount[UserData.GetPlayingStageId() - 1] + "回";
    }

    public static void DisplayBigLog(GameObject GO)
    {
        string firstColumnText = string.Empty;
        string secondColumnText = string.Empty;
        {
            var cnt = 0;
            // The first column lists up to 15 stages, counting down from the current one.
            for (int index = UserData.GetPlayingStageId(); index >= 1; index--)
            {
                cnt++;
                firstColumnText +=
                    "ST：" + index + "  "
                    + "30分：" + pushDebug30minuteButtonCount[index] + "回\n";
                if(cnt >= 15)
                {
                    break;
                }
            }

            // The second column picks up where the first stops, from current minus 15 down to 1.
            // It is empty while the current stage is 15 or lower.
            for (int index = UserData.GetPlayingStageId() - 15; index >= 1; index--)
            {
                secondColumnText +=
                    "ST：" + index + "  "
                    + "30分：" + pushDebug30minuteButtonCount[index] + "回\n";
            }
        }

        GO.GetComponent<UILabel>().text = firstColumnText;
        GO.transform.Find("body2").GetComponent<UILabel>().text = secondColumnText;

        GO.SetActive(true);
    }
}
