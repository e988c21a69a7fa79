using System.Collections.Generic;
using UnityEngine;

public partial class BoosterSetting
{
}
