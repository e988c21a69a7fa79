/*
 * Declares an empty plain class, not a MonoBehaviour, holding no state or behaviour.
 */
using UnityEngine;

public class EnemySetting
{
}
