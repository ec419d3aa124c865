using UnityEngine;

/// <summary>
/// An endless-mode wave spawner. ObjectsNumber counts the enemies of the current wave; GameManager
/// resets it when a wave ends.
/// </summary>
public class EnemySpawner1 : MonoBehaviour {

	public static int ObjectsNumber;
}
