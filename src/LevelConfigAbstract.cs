using UnityEngine;

/// <summary>
/// The component that holds a level, as an edition's Setup hands it on.
/// </summary>
public abstract class LevelConfigAbstract : MonoBehaviour
{
}
